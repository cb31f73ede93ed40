/*
 * A console window that shows log and status text, can save that text to a file, and can send it
 * by email. Text comes in through Error, Warning and Info, which format a line and pass it to
 * UpdateTextBox. When logging is off, UpdateTextBox hands the line to updateConsole. Checking Log
 * Console first asks for a log file, then starts the five-second timer. Each tick appends the text
 * added since savedLength, and UpdateTextBox empties the box into the file once it grows large.
 * The email panel is shown by growing the form's height, and the mail carries the comment, the
 * console text, and optional config and screenshot attachments.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;

namespace RS11SetupUtility
{
    // USAGE:  
    //  Any time a console window type display is needed use:  var newConsole = new extConsole();
    public partial class extConsole : Form
    {
        /// <summary>
        /// Set by every constructor call, so it refers to the most recently created console.
        /// </summary>
        public static extConsole globalRef;
        /// <summary>
        /// Only the SHOWconsole property reads or writes this; nothing else in this class uses it.
        /// </summary>
        private Form1 _console;
        System.IO.TextWriter _writer;
        /// <summary>
        /// The path chosen in the save dialog. The timer and UpdateTextBox both append to it, so it
        /// must be set before the timer runs.
        /// </summary>
        public string consoleSavePath;
        /// <summary>
        /// The last config file picked with Browse. Its path is also copied to lblConfigFile, and
        /// that label's text is what gets attached.
        /// </summary>
        string loggedFile;
        // How much of the console text the log file already holds.
        int savedLength;
        /// <summary>
        /// Every size choice compares this with exactly 96. Any other value, higher or lower, takes
        /// the larger sizes.
        /// </summary>
        int currentDPI;
        private string queryInfo;

        //**************************
        // Initialize Form
        //**************************
        public extConsole()
        {
            // Builds the controls first. The Size set below then replaces the designer's tall
            // client size, so only the console and its buttons show until the email panel is
            // opened.
            InitializeComponent();
            globalRef = this;
            using (var g = this.CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
                

            // Modify Form Size to scale with Users DPI setting
            if (currentDPI == 96)
            {
                // btnEmail_Click collapses back to these same heights (225 or 285), so the two
                // places must change together.
                this.Size = new System.Drawing.Size(473, 225);
            }
            else
            {
                this.Size = new System.Drawing.Size(603, 285);
            }
        }

        //**************************
        //  Save to log
        //**************************
        private void cbxSaveConsole_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking stops saving but keeps consoleSavePath and savedLength until the next
            // start.
            if (cbxSaveConsole.CheckState == CheckState.Checked)
            {
                SaveConsoleLogStart();
                // A cancelled save dialog has unchecked the box again, and no log is kept.
                if (!cbxSaveConsole.Checked) return;
                // With the designer's 5000 ms interval, console text reaches the file within about
                // five seconds of a tick.
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        //**********************************
        //  Save Console File Setup
        //**********************************
        public void SaveConsoleLogStart()
        {
            System.IO.Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The dialog starts in the process's current directory. btnBrowse's RestoreDirectory
            // keeps that directory from being changed by the browse dialog.
            saveFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            saveFileDialog1.FileName = "ConsoleLog.txt";
            saveFileDialog1.Filter = "Config files (*.txt)|*.txt";
            saveFileDialog1.Title = "Save Console Log";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                consoleSavePath = saveFileDialog1.FileName;
                // Resetting to zero makes the first timer tick write the whole box, including text
                // shown before logging began.
                savedLength = 0;
                // OpenFile creates the chosen file, or empties it if it exists, so each log starts
                // with just the header below.
                myStream = saveFileDialog1.OpenFile();
                if (myStream != null)
                {
                    System.IO.StreamWriter strm = new System.IO.StreamWriter(myStream, Encoding.ASCII);
                    DateTime currentTime = DateTime.Now;
                    string startTime = string.Format("Log Start Time: {0} - {1}", currentTime.ToShortDateString(), currentTime.ToShortTimeString());
                    // Closing the writer also closes myStream, which releases the file so the
                    // appending writer below can open it.
                    strm.Close();

                    // Append mode on the freshly emptied file makes the start-time header the
                    // first lines of the log.
                    strm = new System.IO.StreamWriter(consoleSavePath, true, Encoding.ASCII);
                    strm.AutoFlush = false;
                    strm.WriteLine(startTime);
                    strm.WriteLine("--------------");
                    strm.WriteLine("  ");
                    strm.Flush();
                    strm.Close();

                    strm.Close();
                    myStream.Close();
                }
            }
            else
            {
                // This re-enters cbxSaveConsole_CheckedChanged through its unchecked branch.
                cbxSaveConsole.Checked = false;
            }
        }

        //**********************************
        // Update text box with latest console write
        //*********************************
        public void UpdateTextBox(string text)
        {
            try
            {
                string path = consoleSavePath;

                // With logging on, the box is bounded by emptying it into the file. Without
                // logging, the text goes through updateConsole, which moves the call to the UI
                // thread when needed.
                if (cbxSaveConsole.CheckState == CheckState.Checked)
                {
                    // When the box holds 100000 characters or more, what the log lacks of the box
                    // goes to the log file with the text, and the box is emptied. Below that limit
                    // the text stays in the box.
                    if(rtfConsole.Text.Length >= 100000)
                    {
                        //append text to log
                        System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true, Encoding.ASCII);
                        sw.AutoFlush = false;
                        // For example, with savedLength 95000 and 100200 characters in the box,
                        // characters 95000 onward and the new line are written. Clearing the box
                        // then fires TextChanged, which resets savedLength to 0 for the timer.
                        sw.Write(rtfConsole.Text.Substring(savedLength) + text + "\n");
                        sw.Flush();
                        sw.Close();

                        //Clear Console
                        rtfConsole.Text = "";
                        // Repaints at once rather than waiting for the next paint message.
                        rtfConsole.Refresh();
                    }
                    else
                    {
                        //Add to Console
                        rtfConsole.AppendText(text + "\n");
                        // Moves keyboard focus to the console box after each logged line.
                        rtfConsole.Focus();
                    }
                }
                else
                {
                    //add without log
                    updateConsole(text);
                }
            }
            catch (System.IO.IOException e)
            {
                // Only file errors are caught and shown here; any other exception goes back to the
                // caller.
                MessageBox.Show(e.Message);
            }
        }

        //**********************************
        //  Save Console Timer
        //**********************************
        private void timer1_Tick(object sender, EventArgs e)
        {
            // SAVE TEXT HERE
            timer1.Stop();
            rtfConsole.SelectAll();
            // Only what the box gained since the last save goes to the log.
            string text = rtfConsole.Text.Substring(savedLength);

            // AppendAllText opens and closes the file on each tick, so the file isn't held open
            // between saves.
            System.IO.File.AppendAllText(consoleSavePath, text, Encoding.ASCII);
            // For example, with 1200 characters saved and 1500 in the box, the tick writes 300 and
            // savedLength becomes 1500.
            savedLength += text.Length;

            // Restarting only after the write means a slow write can't overlap the next tick.
            timer1.Enabled = true;
            timer1.Start();
        }

        //**********************************
        // Allows user to close console if hidding
        //**********************************
        public Form1 SHOWconsole
        {
            get 
            {
                return _console; 
            }
            set 
            {
                _console = value;
            }
        }

        //**********************************
        // If closing console,  instead hide console
        //**********************************
        private void extConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user's close means the form is never disposed. CloseConsole therefore
            // only hides it too, and the same instance can be shown again. Application exit and
            // shutdown are let through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }

        //**********************************
        //  Email Files and Console Data
        //**********************************
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            // Created outside the try so the finally block can dispose it on every path.
            SmtpClient smtpClient = new SmtpClient("mail.vendor.example");
            MailMessage mailMessage = null;
            try
            {
                // The sender is the address the user typed. An empty or malformed address throws
                // here, the catch reports it, and nothing is sent.
                mailMessage = new MailMessage(tbxEmailAddress.Text, "setup-support@vendor.example");

                mailMessage.Subject = tbxSubj.Text;

                // Add Attachments
                if (String.IsNullOrEmpty(lblConfigFile.Text.ToString()))
                {
                    rtfConsole.AppendText("Config File:  No Config File Attached!\r\n\r\n");
                }
                else
                {
                    // The path is opened as given. A file that no longer exists throws into the
                    // catch, and no mail goes out.
                    Attachment attached = new Attachment(lblConfigFile.Text);
                    mailMessage.Attachments.Add(attached);
                }
                if (String.IsNullOrEmpty(lblScreenshot.Text.ToString()))
                {
                    rtfConsole.AppendText("Screenshot: No Screenshot File Attached!\r\n\r\n");
                }
                else
                {
                    Attachment attached2 = new Attachment((lblScreenshot.Text.ToString()));
                    mailMessage.Attachments.Add(attached2);
                }

                //add message body and body info
                mailMessage.Body = "User's Comment: " + rtfComment.Text + "\r\n ==================================== \r\n" + rtfConsole.Text;

                smtpClient.Credentials = new System.Net.NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
                smtpClient.Port = 587;
                // Send blocks the UI thread until the server accepts or refuses the message.
                smtpClient.Send(mailMessage);

                // Only after a successful send are the console cleared and the panel collapsed. On
                // failure both stay as they are, so the user can try again.
                MessageBox.Show("Email Sent Successfully!!");

                // Clear Fields of email info
                btnClearConsole_Click(this, new EventArgs());               
                // The panel is open whenever Send Email can be clicked, so this toggle always
                // closes it.
                btnEmail_Click(this, new EventArgs());  // Hide email
                    
            }
            catch (Exception ex)
            {
                // Covers address, attachment and SMTP failures alike with one message.
                MessageBox.Show("Cannot send message: " + ex.Message);
            }
            finally
            {
                // Closes the attached files, sent or not.
                if (mailMessage != null) mailMessage.Dispose();
                smtpClient.Dispose();
            }
        }

        //**********************************
        // Email Utility Open/Close
        //**********************************
        private void btnEmail_Click(object sender, EventArgs e)
        {
             int finalHeight;

            // If button is open button -  launch email utility
            if (btnEmail.Text == "Open Email Utility")
            {
                // These expanded heights match the collapsed ones set in the constructor, per DPI
                // case.
                if (currentDPI == 96)
                {
                    finalHeight = 556;
                }
                else
                {
                    finalHeight = 590;
                }

                // This grows one pixel per step to animate the opening, e.g. 331 steps from 225 to
                // 556. A do-while changes the height at least once, even when it is already at the
                // target.
                do
                {
                    this.Height += 1;
                } while (this.Height < finalHeight);

                // The button text is the toggle state, so the exact string compared above must
                // match what is set here and in the designer.
                btnEmail.Text = "Close Email Utility";
            }
            else
            {
                if (currentDPI == 96)
                {
                    finalHeight = 225;
                }
                else
                {
                    finalHeight = 285;
                }

                // Shrinks one pixel per step back to the constructor's collapsed height.
                do
                {
                    this.Height -= 1;
                } while (this.Height > finalHeight);
                btnEmail.Text = "Open Email Utility";
            }
        }

        //**********************************
        // Clear console display
        //**********************************
        public void ClearConsole()
        {
            // Goes through btnClearConsole_Click, which disables the clear button after the
            // clear's TextChanged has enabled it.
            btnClearConsole_Click(this, new EventArgs());
        }

        //**********************************
        // Update Console Display
        //**********************************
        private delegate void updateConsoleDisplay(string newText);  // Delegate for background console updating

        public void updateConsole(string newText)
        {
           // Called from a worker thread, the method runs itself again on the UI thread through
           // Invoke, which waits until the append is done.
           if (rtfConsole.InvokeRequired)
            {
                updateConsoleDisplay d = new updateConsoleDisplay(updateConsole);
                rtfConsole.Invoke(d, new object[] { newText });
            }
            else
            {
                // Both branches leave the box ending in the new text and a newline.
                if (rtfConsole.Text.Length > 0)
                {
                    rtfConsole.AppendText(newText + "\n");
                }
                else
                {
                    rtfConsole.Text = newText + "\n";
                }
            }
        }

        //**********************************
        // Clear console display
        //**********************************
        private void btnClearConsole_Click(object sender, EventArgs e)
        {
            rtfConsole.Clear();
            // This runs after Clear has fired TextChanged, so the button stays disabled until text
            // arrives.
            btnClearConsole.Enabled = false;
        }

        //**********************************
        // if console is empty don't allow clearing allow clear if data
        //**********************************
        private void rtfConsole_TextChanged(object sender, EventArgs e)
        {
            // This fires on every change, including a clear, so the enabled state is only
            // corrected by code that sets it afterwards. An emptied box has nothing in the log.
            btnClearConsole.Enabled = true;
            if (rtfConsole.TextLength == 0) savedLength = 0;
        }

        //**********************************
        //  Log Errors
        //**********************************
        public void Error(string message, string module)
        {
            WriteEntry(message, "error", module);
        }

        //**********************************
        //  Log Errors development Exceptions
        //**********************************
        public void Error(Exception ex, string module)
        {
            // Only the exception's Message is logged; the stack trace and any inner exceptions are
            // dropped.
            WriteEntry(ex.Message, "error", module);
        }

        //**********************************
        //  Write Warning
        //**********************************
        public void Warning(string message, string module)
        {
            WriteEntry(message, "warning", module);
        }

        //**********************************
        //  Write Info
        //**********************************
        public void Info(string message, string module)
        {
            WriteEntry(message, "info", module);
        }

        //**********************************
        //  Write log entry
        //**********************************
        private void WriteEntry(string message, string type, string module)
        {
            // Joins the timestamp, type, module and message with commas. For example, a warning
            // from module Port reading Timeout gives the timestamp followed by
            // ",warning,Port,Timeout".
            string logLine = string.Format(
              "{0},{1},{2},{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
              type, module, message);

            // Routing through UpdateTextBox means entries reach the log file whenever logging is
            // on.
            UpdateTextBox(logLine);

        }

        //**********************************
        //  Hide window
        //**********************************
        private void btnHide_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance, its text and its logging timer running.
            this.Hide();
        }

        //**********************************
        // close console
        //**********************************
        public void CloseConsole()
        {
            this.Close();
        }

        //**********************************
        //  Attach File
        //**********************************
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            // Starts in the shared saved-config folder; only .cfg files are offered.
            open.InitialDirectory = GlobalClass.SavedConfigPath;
            open.Filter = "Config Files (*.cfg)|*.cfg";
            open.FilterIndex = 1;
            open.Multiselect = false;
            // Puts the process's current directory back after the dialog, so the log dialog's
            // starting folder stays the same.
            open.RestoreDirectory = true;
            DialogResult result = open.ShowDialog();

            if(result == DialogResult.OK)
            {
                // Cancel leaves the previous selection and label unchanged.
                loggedFile = open.FileName;
                lblConfigFile.Text = loggedFile;
            }
        }

        private void extConsole_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the handler wired to the Clear button. It leaves the button enabled, because the
        /// clear's TextChanged sets it.
        /// </summary>
        private void btnClearConsole_Click_1(object sender, EventArgs e)
        {
            rtfConsole.Clear();

        }

        //**********************************
        //  Add Screenshot Capture
        //**********************************
        private void btnGetShot_Click(object sender, EventArgs e)
        {
            // The time is taken before the capture, so the file name reflects the click.
            var now = DateTime.Now;
            // GetBounds returns the display that contains (0,0), so only that screen is captured,
            // not other monitors.
            Rectangle bounds = Screen.GetBounds(Point.Empty);
            using (var bitmap = new Bitmap(bounds.Width, bounds.Height))
                {
                    using (var g = Graphics.FromImage(bitmap))
                    {
                        g.CopyFromScreen(Point.Empty, Point.Empty, bounds.Size);
                    }
                    // Hour, minute and second as two digits each: 14:05:09 gives 14_05_09.jpg. Two
                    // shots in the same second share a name, and File.Create replaces the earlier
                    // one.
                    string file = string.Format("{0:D2}_{1:D2}_{2:D2}",
                                                  now.Hour, now.Minute, now.Second);
                    string fileName = file + ".jpg";
                    // Plain concatenation, so SavedConfigPath must already end with a directory
                    // separator.
                    string path = GlobalClass.SavedConfigPath + fileName;

                    // The file is written before the overwrite question, so answering No leaves
                    // the new image on disk but not attached.
                    using (var stream = System.IO.File.Create(path)) bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);

                    if (String.IsNullOrEmpty(lblScreenshot.Text.ToString()))
                    {
                        lblScreenshot.Text = path;
                    }
                    else
                    {
                        //Verify want to change current screenshot
                        DialogResult resultOverwrite = MessageBox.Show("Continuing will overwrite the current " +
                            "attached screenshot.  Do you wish to continue?", "Confirm Overwrite Current Screenshot",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (resultOverwrite == System.Windows.Forms.DialogResult.Yes)
                        {
                            //update lblScreenshot with the new screenshot file name
                            lblScreenshot.Text = path;
                        }
                    }

                }
        }

        /// <summary>
        /// A plain get/set over queryInfo; nothing else in this class reads it.
        /// </summary>
        public string GetQueryInfo
        {
            get
            {
                return queryInfo;
            }
            set
            {
                queryInfo = value;
            }
        }

    }
}
