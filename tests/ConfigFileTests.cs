using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    [Collection("Program")]
    public class ConfigFileTests
    {
        /// <summary>File > Save Config To PC with the name typed in and Save pressed.</summary>
        static List<string> SaveAs(string name, params string[] answers)
        {
            Ui(() => Click(Form1.globalRef, "saveFileToolStripMenuItem"));
            Ui(() => Get<TextBox>(SaveConfigData.globalRef, "tbxFileName").Text = name);
            return Answering(() => Click(SaveConfigData.globalRef, "btnSave"), answers);
        }

        /// <summary>File > Load Config Data with the name picked in the list and Load pressed.</summary>
        static List<string> Load(string name, params string[] answers)
        {
            Ui(() => Click(Form1.globalRef, "loadFileToolStripMenuItem"));
            Ui(() => Get<ListBox>(LoadConfigData.globalRef, "lbxFiles").SelectedItem = name);
            return Answering(() => Click(LoadConfigData.globalRef, "btnLoad"), answers);
        }

        [Fact]
        public void SaveAsThenLoadBringsBackTheSavedSettings()
        {
            TextBox ppr = Ui(() => Get<TextBox>(Form1.globalRef, "tbxPPR1"));
            Ui(() => ppr.Text = "060");
            SaveAs("rig1", "OK");
            Assert.Equal("rig1.cfg", Ui(() => Form1.globalRef.toolStripStatusLabel2.Text));
            Assert.Equal("rig1.cfg", GlobalClass.ConfigFileName);

            Ui(() => ppr.Text = "120");
            Load("rig1.cfg", "Yes");
            Assert.Contains("rig1.cfg", GlobalClass.configFiles);
            Assert.Equal("060", Ui(() => ppr.Text));

            Assert.StartsWith("Confirm Overwrite Config Settings", SaveAs("rig1", "Yes", "OK")[0]);
            Load("RS11Default.cfg", "Yes");
        }

        [Fact]
        public void LoadingAFileThatIsNotAConfigFileShowsTheError()
        {
            File.WriteAllText(Path.Combine(Files, "notes.cfg"), "hello\r\n");
            Assert.StartsWith("Error Loading Config File!", Load("notes.cfg", "Yes", "OK")[1]);
            File.Delete(Path.Combine(Files, "notes.cfg"));
        }

        /// <summary>
        /// The Load form prepared a second time still lists the files; a listed file that is gone
        /// by the time Load is pressed is reported.
        /// </summary>
        [Fact]
        public void LoadFormListsTheFilesAgainAndReportsAFileThatIsGone()
        {
            File.WriteAllText(Path.Combine(Files, "gone.cfg"), "[RS11 Version]\r\n");
            Ui(() => Click(Form1.globalRef, "loadFileToolStripMenuItem"));
            Ui(() => LoadConfigData.globalRef.SetMode());
            ListBox files = Ui(() => Get<ListBox>(LoadConfigData.globalRef, "lbxFiles"));
            Assert.Equal(GlobalClass.configFiles, Ui(() => files.Items.Cast<string>().ToList()));

            File.Delete(Path.Combine(Files, "gone.cfg"));
            Ui(() => files.SelectedItem = "gone.cfg");
            Assert.StartsWith("Error Loading Config File!", Answering(() => Click(LoadConfigData.globalRef, "btnLoad"), "Yes", "OK")[1]);
        }

        /// <summary>
        /// From RS11 fills the window from the device's EEPROM records and query reply; a second
        /// load reads the device's new records, not the first dump again.
        /// </summary>
        [Fact]
        public void LoadFromRS11FillsTheWindowFromTheDevice()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Command("PPRCommand", "Stbd", "120");
                Command("PPLCommand", "Stbd", "0250");
                foreach (string volt in new[] { "1.5", "2.5" })
                {
                    Command("WriteToEEPROMCommand", "0;" + volt + ";20;4.5;80;00>", "2");
                    Assert.True(Wait(() => device.Log.Contains("stn:0;" + volt), 5000));
                    Ui(() => Click(Form1.globalRef, "loadFileToolStripMenuItem"));
                    Ui(() =>
                    {
                        Get<RadioButton>(LoadConfigData.globalRef, "rbnLoadFromEEPROM").Checked = true;
                        Click(LoadConfigData.globalRef, "btnLoad");
                    });
                    Assert.True(Wait(() => AnalogSettings.configs[1]["Volt1"] == volt && device.Log.TrimEnd().EndsWith("> @>"), 10000));
                    Assert.Equal("120", Ui(() => Get<TextBox>(Form1.globalRef, "tbxPPR2").Text));
                    // Flow on the second input only: the first input shows that input's value.
                    Assert.Equal("0250", Ui(() => Get<TextBox>(Form1.globalRef, "tbxPPR1").Text));
                }
            }
            Load("RS11Default.cfg", "Yes");
        }
    }
}
