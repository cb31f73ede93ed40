using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    [Collection("Program")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowStartsFromTheShippedDataAndShowsPortAndConfigFile()
        {
            Assert.Equal("COM1", Ui(() => Form1.globalRef.toolStripStatusLabel1.Text));
            Assert.Equal("RS11Default.cfg", Ui(() => Form1.globalRef.toolStripStatusLabel2.Text));
        }

        /// <summary>
        /// Exit asks first: No keeps the window; Yes saves the COM port and config file name,
        /// which the next start reads back. Yes is given to the window's closing handler itself,
        /// so the program stays up for the other tests.
        /// </summary>
        [Fact]
        public void ExitAsksAndSavesTheSettingsTheNextStartReads()
        {
            Assert.StartsWith("Closing RS11 Setup Utility", Answering(() => Click(Form1.globalRef, "exitToolStripMenuItem"), "No")[0]);
            Assert.True(Ui(() => Form1.globalRef.Visible));

            MethodInfo closing = typeof(Form1).GetMethod("Form1_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
            Type settings = typeof(Form1).Assembly.GetType("RS11SetupUtility.Properties.Settings");
            foreach (string port in new[] { "/tmp/rs11-port", "COM1" })
            {
                GlobalClass.COMPortSettingsDetails["COMport"] = port;
                Answering(() => closing.Invoke(Form1.globalRef, new object[] { null, new FormClosingEventArgs(CloseReason.UserClosing, false) }), "Yes");
                object nextStart = Activator.CreateInstance(settings, true);
                Assert.Equal(port, settings.GetProperty("COMport").GetValue(nextStart));
                Assert.Equal(GlobalClass.ConfigFileName, settings.GetProperty("ConfigFile").GetValue(nextStart));
            }
            SerialRoutine.globalRef.ClosingApp = false;
        }
    }
}
