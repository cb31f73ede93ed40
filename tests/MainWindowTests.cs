using System;
using System.IO;
using Xunit;

namespace RS11SetupUtility.Tests
{
    [Collection("Program")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowStartsFromTheShippedDataAndShowsPortAndConfigFile()
        {
            Assert.Equal("COM1", ProgramFixture.Ui(() => Form1.globalRef.toolStripStatusLabel1.Text));
            Assert.Equal("RS11Default.cfg", ProgramFixture.Ui(() => Form1.globalRef.toolStripStatusLabel2.Text));
        }
    }
}
