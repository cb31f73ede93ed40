/*
 * Tests the Help menu of the running program: the troubleshooting console with its log view,
 * Clear, Save to log and Send Email, plus the help viewer and About. Controls are reached by field
 * name through Get and pressed with Click on the UI thread. Modal boxes and the save dialog are
 * answered by background threads that poll Application.OpenForms while the UI thread is blocked
 * showing them. The e-mail test starts a local SMTP debugging server under Python and reads what
 * it prints to check the message the program sent. Tests put back the Save to log box and kill the
 * processes they start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// The Help menu: the troubleshooting console and its e-mail to support, the help file, About.
    /// </summary>
    [Collection("Program")]
    public class HelpMenuTests
    {
        static string ConsoleText
        {
            // This is read through Ui because the rich text box belongs to the program's UI
            // thread.
            get { return Ui(() => Get<RichTextBox>(extConsole.globalRef, "rtfConsole").Text); }
        }

        /// <summary>Fills the console's e-mail fields, presses Send Email and answers its box.</summary>
        static string SendEmail(string from, string comment, string configFile)
        {
            // All fields are set in one UI call after the menu item shows the console, so they are
            // in place before Send Email reads them.
            Ui(() =>
            {
                Click(Form1.globalRef, "troubleshootingConsoleToolStripMenuItem");
                Get<TextBox>(extConsole.globalRef, "tbxEmailAddress").Text = from;
                Get<TextBox>(extConsole.globalRef, "tbxSubj").Text = "Help menu test";
                Get<RichTextBox>(extConsole.globalRef, "rtfComment").Text = comment;
                // The label's text picks the attached config file, whose name the e-mail test
                // later finds in the message.
                Get<Label>(extConsole.globalRef, "lblConfigFile").Text = configFile;
            });
            // Single fails the test unless exactly one box appeared and was answered.
            return Answering(() => Click(extConsole.globalRef, "btnSendEmail"), "OK").Single();
        }

        [Fact]
        public void ConsoleShowsTheLogOfAConnectAndAQueryAndClearEmptiesIt()
        {
            Ui(() => Click(Form1.globalRef, "troubleshootingConsoleToolStripMenuItem"));
            Assert.True(Ui(() => extConsole.globalRef.Visible));
            using (DeviceStandIn.Connect())
            {
                // The RunEvent line shows that entries logged during the device search reach the
                // console.
                Assert.True(Wait(() => ConsoleText.Contains(",info,: COMport Status  :,RunEvent() called"), 10000), ConsoleText);
                // Lines logged from the serial threads come through the UI thread, so none lands between the two.
                Assert.Equal("", Ui(() =>
                {
                    Click(extConsole.globalRef, "btnClearConsole");
                    return Get<RichTextBox>(extConsole.globalRef, "rtfConsole").Text;
                }));

                Ui(() => Click(Form1.globalRef, "btnQuery"));
                // The query reply's first line, with the default serial 1234, appears as a Query
                // Printout entry.
                Assert.True(Wait(() => ConsoleText.Contains(",info,: Query Printout  :,RS11 v3.50 #1234"), 10000), ConsoleText);
            }
        }

        /// <summary>Checks Save to log and answers its save dialog with the file, or Cancel when file is null.</summary>
        static void StartLog(string file)
        {
            // The save dialog is modal, so this thread finds it by title among the open forms and
            // presses its button while the UI thread is blocked in the checkbox handler.
            var watcher = new System.Threading.Thread(() =>
            {
                Form dialog = null;
                if (!Wait(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save Console Log" && f.Visible)) != null, 10000))
                    return;
                dialog.Invoke((Action)(() =>
                {
                    // The loop walks a list that grows as each control's children are appended, so
                    // nested controls are searched without recursion.
                    var controls = dialog.Controls.Cast<Control>().ToList();
                    for (int i = 0; i < controls.Count; i++)
                        controls.AddRange(controls[i].Controls.Cast<Control>());
                    if (file != null)
                        controls.OfType<ComboBox>().First(c => c.Text == "ConsoleLog.txt").Text = file;
                    // Button texts are compared with "&" removed so that mnemonic markers do not
                    // stop the match.
                    controls.OfType<Button>().First(b => b.Text.Replace("&", "") == (file == null ? "Cancel" : "Save")).PerformClick();
                }));
            });
            watcher.IsBackground = true;
            watcher.Start();
            Ui(() => Get<CheckBox>(extConsole.globalRef, "cbxSaveConsole").Checked = true);
            // Join waits at most 10 s, the same time the watcher gives the dialog to appear.
            watcher.Join(10000);
        }

        static int Count(string text, string part)
        {
            // This counts non-overlapping copies: removing every copy shortens the text by count
            // times the part's length. For example, "a-b-c" with "-" gives (5 - 3) / 1 = 2. The
            // part must not be empty.
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }

        [Fact]
        public void SaveToLogWritesEachConsoleLineOnceAndCancelKeepsNoLog()
        {
            var save = Ui(() => Get<CheckBox>(extConsole.globalRef, "cbxSaveConsole"));
            string log = Path.Combine(Home, "ConsoleLog-test.txt");
            try
            {
                // Cancel must leave the box unchecked, so no log is kept.
                StartLog(null);
                Assert.False(Ui(() => save.Checked));

                // The console is cleared first so that the counts of entries depend only on this
                // test.
                Ui(() => extConsole.globalRef.ClearConsole());
                StartLog(log);
                Assert.True(Ui(() => save.Checked));
                Ui(() => extConsole.globalRef.Info("first entry", "Help menu test"));
                // The save timer writes the console to the log every 5 s.
                Assert.True(Wait(() => File.ReadAllText(log).Contains("first entry"), 10000), File.ReadAllText(log));
                // The entry is still in the console exactly once after being written to the log.
                Assert.Equal(1, Count(ConsoleText, "first entry"));

                // Past 100000 characters the console is emptied into the log.
                Ui(() =>
                {
                    // Each entry text is 90 characters, the entry number plus 80 dots, so 800 of
                    // them with their logged prefixes take the console past the limit.
                    for (int i = 0; i < 800; i++)
                        extConsole.globalRef.Info(string.Format("entry {0:000} {1}", i, new string('.', 80)), "Help menu test");
                });
                // This is checked without waiting because emptying the console at the limit writes
                // to the log at once, not on the save timer.
                Assert.Contains("entry 000", File.ReadAllText(log));
                // The last entries reach the log with the next timer write, hence the wait.
                Assert.True(Wait(() => File.ReadAllText(log).Contains("entry 799"), 10000));
                string text = File.ReadAllText(log);
                Assert.StartsWith("Log Start Time: ", text);
                // Each line is in the log exactly once, so the timer writes and the emptying at
                // the limit do not repeat text.
                Assert.Equal(1, Count(text, "first entry"));
                Assert.Equal(1, Count(text, "entry 000"));
                Assert.Equal(1, Count(text, "entry 799"));
            }
            finally
            {
                // The box is unchecked in finally so later tests stop writing to this log.
                Ui(() => save.Checked = false);
            }
        }

        [Fact]
        public void EmailWithCommentConfigFileAndScreenshotReachesTheSupportServerWithTheConsoleText()
        {
            var output = new StringBuilder();
            // With -u, Python's output is unbuffered, so lines reach OutputDataReceived as the
            // debugging handler prints each received message.
            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-u -m aiosmtpd -n -l 127.0.0.1:587 -c aiosmtpd.handlers.Debugging")
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            server.BeginOutputReadLine();
            try
            {
                // Connecting until it succeeds tells when the server is listening, since starting
                // the process returns before then.
                Assert.True(Wait(() =>
                {
                    try { using (new TcpClient("127.0.0.1", 587)) return true; }
                    catch (SocketException) { return false; }
                }, 10000), "mail server did not start");
                // This is logged first so the console text sent with the mail holds a known line.
                Ui(() => extConsole.globalRef.Info("dial A3 reads high", "Help menu test"));
                Ui(() =>
                {
                    Click(Form1.globalRef, "troubleshootingConsoleToolStripMenuItem");
                    // Get Shot takes the screenshot that is attached as a .jpg file, named by
                    // three two-digit groups.
                    Click(extConsole.globalRef, "btnGetShot");
                });

                Assert.Equal(": Email Sent Successfully!!",
                    SendEmail("tech@example.org", "Please check A3", Path.Combine(Files, "RS11Default.cfg")));

                // The wait for the END MESSAGE line means the whole printed mail is in output
                // before it is read.
                Assert.True(Wait(() => { lock (output) return output.ToString().Contains("END MESSAGE"); }, 10000));
                string mail = output.ToString();
                Assert.Contains("User's Comment: Please check A3", mail);
                Assert.Contains("info,Help menu test,dial A3 reads high", mail);
                Assert.Contains("filename=RS11Default.cfg", mail);
                Assert.Matches(@"filename=\d\d_\d\d_\d\d\.jpg", mail);
            }
            finally
            {
                server.Kill();
                server.WaitForExit(5000);
            }
        }

        [Fact]
        public void EmptySenderAddressShowsCannotSendMessage()
        {
            // An empty From address makes sending fail, reported in the same box with the Cannot
            // send message prefix.
            Assert.StartsWith(": Cannot send message: ", SendEmail("", "no sender", ""));
        }

        [Fact]
        public void HelpOpensTheHelpViewerOnTheHelpFile()
        {
            // The variable names xchm as the help viewer, the process the test then looks for.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "xchm");
            string file = Path.Combine(Directory.GetCurrentDirectory(), "help files", "RS11SetupUtilityHelp.chm");
            Assert.True(File.Exists(file));

            Ui(() => Click(Form1.globalRef, "helpToolStripMenuItem1"));

            Process viewer = null;
            // The viewer is matched by a command line that names the help file, so an xchm open on
            // another file does not count.
            Assert.True(Wait(() => (viewer = Process.GetProcessesByName("xchm").FirstOrDefault(p =>
                File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(file))) != null, 10000), "no viewer on " + file);
            viewer.Kill();
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndOkClosesIt()
        {
            Ui(() => Click(Form1.globalRef, "aboutToolStripMenuItem"));

            // About is read through its globalRef once the menu item has shown it, and OK must
            // hide it again.
            var about = Ui(() => AboutBox1.globalRef);
            Assert.True(Ui(() => about.Visible));
            Assert.Equal("RS11 Setup Utility", Ui(() => Get<Label>(about, "lblProductName").Text));
            // The version label must be "Version " followed by GlobalClass.utilityVersion.
            Assert.Equal("Version " + GlobalClass.utilityVersion, Ui(() => Get<Label>(about, "lblVersion").Text));

            Ui(() => Click(about, "btnOK"));
            Assert.False(Ui(() => about.Visible));
        }
    }
}
