using System;
using System.Windows.Forms;
using Xunit;

namespace RS11SetupUtility.Tests
{
    [Collection("Program")]
    public class ConnectionTests
    {
        static void Click(string button)
        {
            ProgramFixture.Ui(() => ((Button)Form1.globalRef.Controls.Find(button, true)[0]).PerformClick());
        }

        [Fact]
        public void ConnectFindsTheDeviceAndShowsItsStream()
        {
            using (var device = DeviceStandIn.Connect("4321"))
            {
                Assert.Equal("Connected to RS11 (Ser#4321)", DeviceStandIn.Status);
                Assert.Equal("3.50", GlobalClass.FirmwareVersion);
                Assert.Contains("> @?", device.Log);
                Assert.True(ProgramFixture.Wait(() => device.Log.Contains("> @>") && DeviceStandIn.Terminal.Contains("$PNOLA"), 5000));
                Assert.True(ProgramFixture.Ui(() => Form1.globalRef.ledBulb1.On));
            }
            Assert.Equal("---", DeviceStandIn.Status);
            Assert.False(ProgramFixture.Ui(() => Form1.globalRef.ledBulb1.On));
        }

        [Fact]
        public void QueryShowsTheReplyWithWhatTheDeviceWasSent()
        {
            using (var device = DeviceStandIn.Connect())
            {
                // CommandSendingRoutines is internal: its PPRCommand is reached by reflection.
                var commands = typeof(Form1).Assembly.GetType("RS11SetupUtility.CommandSendingRoutines");
                object sender = commands.GetField("globalRef").GetValue(null);
                ProgramFixture.Ui(() => commands.GetMethod("PPRCommand").Invoke(sender, new object[] { "Stbd", "120" }));
                Assert.True(ProgramFixture.Wait(() => device.Log.Contains("> @S120"), 5000));
                Click("btnQuery");
                Assert.True(ProgramFixture.Wait(() => DeviceStandIn.Terminal.Contains("[ppr 060/120]"), 5000));
                Assert.Contains("[ppr 060/120]", GlobalClass.Query.ToString());
                // The query timer ends the reply, so streamed lines reach the queue again.
                Assert.True(ProgramFixture.Wait(() => !GlobalClass.QuerySent, 3000));
                GlobalClass.PNOLA[7] = "none";
                Click("btnReset");
                Assert.True(ProgramFixture.Wait(() => GlobalClass.PNOLA[7] != "none", 5000));
            }
        }

        [Fact]
        public void StopHaltsTheStreamAndResetResumesIt()
        {
            using (var device = DeviceStandIn.Connect())
            {
                int stops = device.Log.Split('\n').Length;
                Click("btnStop");
                Assert.True(ProgramFixture.Wait(() => device.Log.Split('\n').Length > stops && device.Log.TrimEnd().EndsWith("> @<"), 3000));
                Assert.False(ProgramFixture.Ui(() => Form1.globalRef.ledBulb1.On));
                System.Threading.Thread.Sleep(500);
                string stopped = DeviceStandIn.Terminal;
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(stopped, DeviceStandIn.Terminal);
                Click("btnReset");
                Assert.True(ProgramFixture.Wait(() => DeviceStandIn.Terminal.Length > stopped.Length + 20, 5000));
                Assert.True(ProgramFixture.Ui(() => Form1.globalRef.ledBulb1.On));
            }
        }

        [Fact]
        public void PauseFreezesTheTerminalAndClearEmptiesIt()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Click("btnPause");
                string paused = DeviceStandIn.Terminal;
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(paused, DeviceStandIn.Terminal);
                Click("btnPause");
                Assert.True(ProgramFixture.Wait(() => DeviceStandIn.Terminal != paused, 5000));
                Click("btnClear");
                Assert.True(DeviceStandIn.Terminal.Length < 200);
            }
        }

        [Fact]
        public void ConnectingToAMissingPortShowsCannotBeOpened()
        {
            GlobalClass.COMPortSettingsDetails["COMport"] = "/tmp/rs11-test-no-such-port";
            DeviceStandIn.ClickConnect();
            Assert.True(DeviceStandIn.CloseWindow("SerialPort.Open()", 10000));
            DeviceStandIn.CloseWindow("Tips for correction...", 5000);
            Assert.False(SerialRoutine.globalRef.comPort.IsOpen);
            Assert.Equal("Connect", ProgramFixture.Ui(() => Form1.globalRef.connectToolStripMenuItem.Text));
        }

        [Fact]
        public void SetComportStoresTheNameConnectOpens()
        {
            string before = GlobalClass.COMPortSettingsDetails["COMport"];
            try
            {
                ProgramFixture.Ui(() => Form1.globalRef.ComPortSetupOpen());
                ProgramFixture.Ui(() =>
                {
                    var dialog = ComportSetup.globalRef;
                    Assert.Equal(before, dialog.Controls.Find("cbxCOMport", true)[0].Text);
                    dialog.Controls.Find("cbxCOMport", true)[0].Text = "/tmp/rs11-com";
                    ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                    Assert.False(dialog.Visible);
                });
                Assert.Equal("/tmp/rs11-com", GlobalClass.COMPortSettingsDetails["COMport"]);
                Assert.Equal("/tmp/rs11-com", ProgramFixture.Ui(() => Form1.globalRef.toolStripStatusLabel1.Text));
            }
            finally
            {
                GlobalClass.COMPortSettingsDetails["COMport"] = before;
                ProgramFixture.Ui(() => Form1.globalRef.toolStripStatusLabel1.Text = before);
            }
        }
    }
}
