/*
 * Tests the program's serial connection end to end. Each test drives the main window on its UI
 * thread through Ui and Click and talks to a DeviceStandIn running on its own pty. It then checks
 * the status bar, the terminal text, the LED and the command log the device keeps. All tests share
 * one running program, so a test that changes shared state such as the query buffer, firmware
 * version or COM port puts it back in a finally block. Disposing the device disconnects and waits
 * for the port to close, which the checks after a using block rely on.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// Tests in the Program collection run one at a time, because they all drive the one program
    /// ProgramFixture started.
    /// </summary>
    [Collection("Program")]
    public class ConnectionTests
    {
        [Fact]
        public void ConnectFindsTheDeviceAndShowsItsStream()
        {
            // Serial 4321 differs from the default 1234, so the status line shows the number this
            // device reports.
            using (var device = DeviceStandIn.Connect("4321"))
            {
                Assert.Equal("Connected to RS11 (Ser#4321)", DeviceStandIn.Status);
                Assert.Equal("3.50", GlobalClass.FirmwareVersion);
                Assert.Contains("> @?", device.Log);
                // The wait needs both the command logged as "> @>" and $PNOLA sentences in the
                // terminal before the LED is checked.
                Assert.True(Wait(() => device.Log.Contains("> @>") && DeviceStandIn.Terminal.Contains("$PNOLA"), 5000));
                Assert.True(Ui(() => Form1.globalRef.ledBulb1.On));
            }
            // After Dispose the status falls back to "---" and the LED goes off.
            Assert.Equal("---", DeviceStandIn.Status);
            Assert.False(Ui(() => Form1.globalRef.ledBulb1.On));
        }

        [Fact]
        public void AQueryReplyCutShortGivesNoSerialNumber()
        {
            // setSerialNumber rewrites the status label from GlobalClass.Query, so both values are
            // saved here and restored for later tests.
            string status = DeviceStandIn.Status, firmware = GlobalClass.FirmwareVersion;
            try
            {
                // Both replies are short: the first stops inside the version, and the second has
                // two digits after # where a full reply such as RS11 v3.50 #1234 has four.
                foreach (string reply in new[] { "RS11 v3", "RS11 v3.50 #12" })
                {
                    // Writing the reply straight into the shared buffer lets setSerialNumber run
                    // without a device.
                    GlobalClass.Query.Clear().Append(reply);
                    Ui(() => SerialRoutine.globalRef.setSerialNumber());
                    Assert.Equal("Connected to RS11 (Ser#---)", DeviceStandIn.Status);
                }
            }
            finally
            {
                GlobalClass.Query.Clear();
                GlobalClass.FirmwareVersion = firmware;
                // UpdateAnalogsBasedOnFirmware runs again so the window matches the restored
                // firmware value.
                Ui(() => { Form1.globalRef.UpdateAnalogsBasedOnFirmware(); Form1.globalRef.toolStripStatusLabel3.Text = status; });
            }
        }

        [Fact]
        public void QueryShowsTheReplyWithWhatTheDeviceWasSent()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Command("PPRCommand", "Stbd", "120");
                // Waiting for the logged "> @S120" makes sure the device took the new value before
                // Query, so the reply shows 120 beside the other input's 060.
                Assert.True(Wait(() => device.Log.Contains("> @S120"), 5000));
                Ui(() => Click(Form1.globalRef, "btnQuery"));
                Assert.True(Wait(() => DeviceStandIn.Terminal.Contains("[ppr 060/120]"), 5000));
                Assert.Contains("[ppr 060/120]", GlobalClass.Query.ToString());
                // The query timer ends the reply, so streamed lines reach the queue again.
                Assert.True(Wait(() => !GlobalClass.QuerySent, 3000));
                // A field of the parsed PNOLA sentence is blanked so that its refill shows
                // streamed lines are parsed again after Reset.
                GlobalClass.PNOLA[7] = "none";
                Ui(() => Click(Form1.globalRef, "btnReset"));
                Assert.True(Wait(() => GlobalClass.PNOLA[7] != "none", 5000));
            }
        }

        [Fact]
        public void StopHaltsTheStreamAndResetResumesIt()
        {
            using (var device = DeviceStandIn.Connect())
            {
                // The line count taken before Stop lets the wait tell a new "> @<" from one logged
                // by an earlier Stop.
                int stops = device.Log.Split('\n').Length;
                Ui(() => Click(Form1.globalRef, "btnStop"));
                Assert.True(Wait(() => device.Log.Split('\n').Length > stops && device.Log.TrimEnd().EndsWith("> @<"), 3000));
                Assert.False(Ui(() => Form1.globalRef.ledBulb1.On));
                // The first sleep lets lines already on the way reach the terminal, which must
                // then stay unchanged for 2.5 s.
                System.Threading.Thread.Sleep(500);
                string stopped = DeviceStandIn.Terminal;
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(stopped, DeviceStandIn.Terminal);
                Ui(() => Click(Form1.globalRef, "btnReset"));
                // More than 20 new characters are needed, so one stray line does not count as the
                // stream coming back.
                Assert.True(Wait(() => DeviceStandIn.Terminal.Length > stopped.Length + 20, 5000));
                Assert.True(Ui(() => Form1.globalRef.ledBulb1.On));
            }
        }

        [Fact]
        public void ReconnectingToAStoppedDeviceFindsItByItsQueryReply()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "btnStop"));
                Assert.True(Wait(() => device.Log.TrimEnd().EndsWith("> @<"), 3000));
                // Connect toggles, so this click disconnects; the wait must finish before the next
                // click or that click would not connect.
                DeviceStandIn.ClickConnect();
                Assert.True(Wait(() => DeviceStandIn.Status == "---" && !SerialRoutine.globalRef.comPort.IsOpen, 15000));
                // The silent device answers only the query, whose first line names it.
                DeviceStandIn.ClickConnect();
                // The terminal text is the failure message, showing what the program saw during
                // the search.
                Assert.True(Wait(() => DeviceStandIn.Status == "Connected to RS11 (Ser#1234)", 15000), DeviceStandIn.Terminal);
            }
        }

        [Fact]
        public void PauseFreezesTheTerminalAndClearEmptiesIt()
        {
            using (var device = DeviceStandIn.Connect())
            {
                // Pause is a toggle: the first click freezes the terminal and the second lets text
                // in again.
                Ui(() => Click(TermWindowControl.globalRef, "btnPause"));
                string paused = DeviceStandIn.Terminal;
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(paused, DeviceStandIn.Terminal);
                Ui(() => Click(TermWindowControl.globalRef, "btnPause"));
                Assert.True(Wait(() => DeviceStandIn.Terminal != paused, 5000));
                Ui(() => Click(TermWindowControl.globalRef, "btnClear"));
                // Clear is allowed to leave under 200 characters because streaming goes on and may
                // add a line before the read.
                Assert.True(DeviceStandIn.Terminal.Length < 200);
            }
        }

        [Fact]
        public void ConnectingToAMissingPortShowsCannotBeOpened()
        {
            GlobalClass.COMPortSettingsDetails["COMport"] = "/tmp/rs11-test-no-such-port";
            // Opening a path with no device behind it fails, and the first box names the failure;
            // the menu item must still read Connect.
            var boxes = Answering(() => Form1.globalRef.connectToolStripMenuItem_Click(null, EventArgs.Empty), "OK", "OK");
            Assert.Equal("SerialPort.Open(): /tmp/rs11-test-no-such-port cannot be opened", boxes[0]);
            Assert.False(SerialRoutine.globalRef.comPort.IsOpen);
            Assert.Equal("Connect", Ui(() => Form1.globalRef.connectToolStripMenuItem.Text));
        }

        [Fact]
        public void SetComportStoresTheNameConnectOpens()
        {
            // The stored port is restored in finally so later tests see the port the program
            // started with.
            string before = GlobalClass.COMPortSettingsDetails["COMport"];
            try
            {
                Ui(() => Form1.globalRef.ComPortSetupOpen());
                Ui(() =>
                {
                    var dialog = ComportSetup.globalRef;
                    // The dialog must open showing the stored port before it is changed.
                    Assert.Equal(before, Get<ComboBox>(dialog, "cbxCOMport").Text);
                    Get<ComboBox>(dialog, "cbxCOMport").Text = "/tmp/rs11-com";
                    Click(dialog, "btnOK");
                    // This is checked inside the same UI call as the click, so nothing can run
                    // between OK and the check.
                    Assert.False(dialog.Visible);
                });
                Assert.Equal("/tmp/rs11-com", GlobalClass.COMPortSettingsDetails["COMport"]);
                Assert.Equal("/tmp/rs11-com", Ui(() => Form1.globalRef.toolStripStatusLabel1.Text));
            }
            finally
            {
                GlobalClass.COMPortSettingsDetails["COMport"] = before;
                Ui(() => Form1.globalRef.toolStripStatusLabel1.Text = before);
            }
        }
    }
}
