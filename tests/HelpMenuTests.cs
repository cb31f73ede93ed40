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
            get { return Ui(() => Get<RichTextBox>(extConsole.globalRef, "rtfConsole").Text); }
        }

        /// <summary>Fills the console's e-mail fields, presses Send Email and answers its box.</summary>
        static string SendEmail(string from, string comment, string configFile)
        {
            Ui(() =>
            {
                Click(Form1.globalRef, "troubleshootingConsoleToolStripMenuItem");
                Get<TextBox>(extConsole.globalRef, "tbxEmailAddress").Text = from;
                Get<TextBox>(extConsole.globalRef, "tbxSubj").Text = "Help menu test";
                Get<RichTextBox>(extConsole.globalRef, "rtfComment").Text = comment;
                Get<Label>(extConsole.globalRef, "lblConfigFile").Text = configFile;
            });
            return Answering(() => Click(extConsole.globalRef, "btnSendEmail"), "OK").Single();
        }

        [Fact]
        public void ConsoleShowsTheLogOfAConnectAndAQueryAndClearEmptiesIt()
        {
            Ui(() => Click(Form1.globalRef, "troubleshootingConsoleToolStripMenuItem"));
            Assert.True(Ui(() => extConsole.globalRef.Visible));
            using (DeviceStandIn.Connect())
            {
                Assert.True(Wait(() => ConsoleText.Contains(",info,: COMport Status  :,RunEvent() called"), 10000), ConsoleText);
                // Lines logged from the serial threads come through the UI thread, so none lands between the two.
                Assert.Equal("", Ui(() =>
                {
                    Click(extConsole.globalRef, "btnClearConsole");
                    return Get<RichTextBox>(extConsole.globalRef, "rtfConsole").Text;
                }));

                Ui(() => Click(Form1.globalRef, "btnQuery"));
                Assert.True(Wait(() => ConsoleText.Contains(",info,: Query Printout  :,RS11 v3.50 #1234"), 10000), ConsoleText);
            }
        }

        [Fact]
        public void EmailWithCommentConfigFileAndScreenshotReachesTheSupportServerWithTheConsoleText()
        {
            var output = new StringBuilder();
            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-u -m aiosmtpd -n -l 127.0.0.1:587 -c aiosmtpd.handlers.Debugging")
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            server.BeginOutputReadLine();
            try
            {
                Assert.True(Wait(() =>
                {
                    try { using (new TcpClient("127.0.0.1", 587)) return true; }
                    catch (SocketException) { return false; }
                }, 10000), "mail server did not start");
                Ui(() => extConsole.globalRef.Info("dial A3 reads high", "Help menu test"));
                Ui(() =>
                {
                    Click(Form1.globalRef, "troubleshootingConsoleToolStripMenuItem");
                    Click(extConsole.globalRef, "btnGetShot");
                });

                Assert.Equal(": Email Sent Successfully!!",
                    SendEmail("tech@example.org", "Please check A3", Path.Combine(Files, "RS11Default.cfg")));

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
            Assert.StartsWith(": Cannot send message: ", SendEmail("", "no sender", ""));
        }

        [Fact]
        public void HelpOpensTheHelpViewerOnTheHelpFile()
        {
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "xchm");
            string file = Path.Combine(Directory.GetCurrentDirectory(), "help files", "RS11SetupUtilityHelp.chm");
            Assert.True(File.Exists(file));

            Ui(() => Click(Form1.globalRef, "helpToolStripMenuItem1"));

            Process viewer = null;
            Assert.True(Wait(() => (viewer = Process.GetProcessesByName("xchm").FirstOrDefault(p =>
                File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(file))) != null, 10000), "no viewer on " + file);
            viewer.Kill();
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndOkClosesIt()
        {
            Ui(() => Click(Form1.globalRef, "aboutToolStripMenuItem"));

            var about = Ui(() => AboutBox1.globalRef);
            Assert.True(Ui(() => about.Visible));
            Assert.Equal("RS11 Setup Utility", Ui(() => Get<Label>(about, "lblProductName").Text));
            Assert.Equal("Version " + GlobalClass.utilityVersion, Ui(() => Get<Label>(about, "lblVersion").Text));

            Ui(() => Click(about, "btnOK"));
            Assert.False(Ui(() => about.Visible));
        }
    }
}
