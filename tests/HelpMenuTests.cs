using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// The Help menu: the troubleshooting console and its e-mail to support, the help file, About.
    /// </summary>
    [Collection("Program")]
    public class HelpMenuTests
    {
        static ToolStripMenuItem HelpItem(string text)
        {
            var help = Form1.globalRef.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Help");
            return help.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == text);
        }

        static T ConsoleControl<T>(string name) where T : Control
        {
            return (T)extConsole.globalRef.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Waits for the program's modal message box, returns its text and closes it.
        /// </summary>
        static string CloseMessageBox()
        {
            Form box = null;
            Assert.True(ProgramFixture.Wait(() => (box = ProgramFixture.Ui(() =>
                Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null, 20000),
                "no message box");
            string text = ProgramFixture.Ui(() => string.Join(" ", box.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))).Trim());
            ProgramFixture.Ui(() => box.Close());
            return text;
        }

        /// <summary>Fills the console's e-mail fields and presses Send Email.</summary>
        static void SendEmail(string from, string comment, string configFile)
        {
            ProgramFixture.Ui(() =>
            {
                HelpItem("Troubleshooting Console").PerformClick();
                ConsoleControl<TextBox>("tbxEmailAddress").Text = from;
                ConsoleControl<TextBox>("tbxSubj").Text = "Help menu test";
                ConsoleControl<RichTextBox>("rtfComment").Text = comment;
                ConsoleControl<Label>("lblConfigFile").Text = configFile;
            });
            Form1.globalRef.BeginInvoke(new Action(() => ConsoleControl<Button>("btnSendEmail").PerformClick()));
        }

        [Fact]
        public void EmailWithCommentAndConfigFileReachesTheSupportServerWithTheConsoleText()
        {
            var output = new StringBuilder();
            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-u -m aiosmtpd -n -l 127.0.0.1:587 -c aiosmtpd.handlers.Debugging")
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            server.BeginOutputReadLine();
            try
            {
                Assert.True(ProgramFixture.Wait(() =>
                {
                    try { using (new TcpClient("127.0.0.1", 587)) return true; }
                    catch (SocketException) { return false; }
                }, 10000), "mail server did not start");
                ProgramFixture.Ui(() => extConsole.globalRef.Info("dial A3 reads high", "Help menu test"));
                string config = Path.Combine(ProgramFixture.Files, "RS11Default.cfg");

                SendEmail("tech@example.org", "Please check A3", config);

                Assert.Equal("Email Sent Successfully!!", CloseMessageBox());
                Assert.True(ProgramFixture.Wait(() => { lock (output) return output.ToString().Contains("END MESSAGE"); }, 10000));
                string mail = output.ToString();
                Assert.Contains("User's Comment: Please check A3", mail);
                Assert.Contains("info,Help menu test,dial A3 reads high", mail);
                Assert.Contains("filename=RS11Default.cfg", mail);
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
            SendEmail("", "no sender", "");

            Assert.StartsWith("Cannot send message: ", CloseMessageBox());
        }

        [Fact]
        public void HelpOpensTheHelpViewerOnTheHelpFile()
        {
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "xchm");
            string file = Path.Combine(Directory.GetCurrentDirectory(), "help files", "RS11SetupUtilityHelp.chm");
            Assert.True(File.Exists(file));

            ProgramFixture.Ui(() => HelpItem("Help").PerformClick());

            Process viewer = null;
            Assert.True(ProgramFixture.Wait(() => (viewer = Process.GetProcessesByName("xchm").FirstOrDefault(p =>
                File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(file))) != null, 10000), "no viewer on " + file);
            viewer.Kill();
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndOkClosesIt()
        {
            ProgramFixture.Ui(() => HelpItem("About").PerformClick());

            var about = ProgramFixture.Ui(() => AboutBox1.globalRef);
            Assert.True(ProgramFixture.Ui(() => about.Visible));
            string texts = ProgramFixture.Ui(() => string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text)));
            Assert.Contains("RS11 Setup Utility", texts);
            Assert.Contains("Version " + GlobalClass.utilityVersion, texts);

            ProgramFixture.Ui(() => about.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
            Assert.False(ProgramFixture.Ui(() => about.Visible));
        }
    }
}
