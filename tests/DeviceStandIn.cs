using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// The RS11 stand-in for tests: stubs/rs11-cable.sh on a pty of its own (ComPort). Log holds
    /// what the device printed, a "> @..." line for every command it took. Connect() joins the
    /// running program to a fresh one as the user does; Dispose() disconnects and stops it.
    /// The test run needs LD_PRELOAD=../stubs/ptyioctl.so (test.runsettings; the test host starts in tests/).
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        static int count;

        public readonly string ComPort = string.Format("/tmp/rs11-test-{0}-{1}", Process.GetCurrentProcess().Id, Interlocked.Increment(ref count));
        readonly StringBuilder log = new StringBuilder();
        readonly Process cable;

        public DeviceStandIn(string serial = "1234")
        {
            var start = new ProcessStartInfo("bash", string.Format("{0}/stubs/rs11-cable.sh {1} {2}", Repo, ComPort, serial))
            { UseShellExecute = false, RedirectStandardOutput = true };
            cable = Process.Start(start);
            cable.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            cable.BeginOutputReadLine();
            if (!ProgramFixture.Wait(() => Log.Contains("stand-in ready"), 60000))
                throw new Exception("The RS11 stand-in did not start: " + Log);
        }

        public string Log
        {
            get { lock (log) return log.ToString(); }
        }

        public static string Status
        {
            get { return ProgramFixture.Ui(() => Form1.globalRef.toolStripStatusLabel3.Text); }
        }

        public static string Terminal
        {
            get { return ProgramFixture.Ui(() => ProgramFixture.Get<TextBox>(TermWindowControl.globalRef, "tbxTerminal").Text); }
        }

        /// <summary>Clicks Query and returns the device's whole reply, once the query timer ended it.</summary>
        public static string Query()
        {
            ProgramFixture.Ui(() => Form1.globalRef.btnQuery.PerformClick());
            if (!ProgramFixture.Wait(() => !GlobalClass.QuerySent && GlobalClass.Query.ToString().Contains("Oil"), 5000))
                throw new Exception("No query reply: " + GlobalClass.Query);
            return GlobalClass.Query.ToString();
        }

        /// <summary>Connects the program to a fresh stand-in and waits until the device search is over.</summary>
        public static DeviceStandIn Connect(string serial = "1234")
        {
            if (!File.ReadAllText("/proc/self/maps").Contains("ptyioctl.so"))
                throw new Exception("Run the tests with LD_PRELOAD=../stubs/ptyioctl.so (see test.runsettings).");
            var device = new DeviceStandIn(serial);
            GlobalClass.COMPortSettingsDetails["COMport"] = device.ComPort;
            ClickConnect();
            ProgramFixture.Wait(() => Status.StartsWith("Connected to RS11") && !GlobalClass.QuerySent, 20000);
            return device;
        }

        /// <summary>Connect/Disconnect, without waiting for it on the UI thread.</summary>
        public static void ClickConnect()
        {
            Form1.globalRef.BeginInvoke((MethodInvoker)delegate { Form1.globalRef.connectToolStripMenuItem_Click(null, EventArgs.Empty); });
        }

        public void Dispose()
        {
            if (SerialRoutine.globalRef.comPort.IsOpen)
                ClickConnect();
            ProgramFixture.Wait(() => !SerialRoutine.globalRef.comPort.IsOpen, 15000);
            Process.Start("kill", cable.Id.ToString()).WaitForExit();
            cable.WaitForExit(5000);
        }
    }
}
