using System.Collections.Generic;
using System.IO;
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
    }
}
