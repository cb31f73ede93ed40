using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    [Collection("Program")]
    public class UtilitiesTests
    {
        /// <summary>The cells of a window's list, row by row.</summary>
        static string[][] Rows(Form window, string list)
        {
            return Ui(() => Get<ListView>(window, list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
        }

        [Fact]
        public void CheckCalculationsShowsWhatCalcStoresAndClosesFromItsMenuItem()
        {
            Form1 main = Form1.globalRef;
            Ui(() => Click(main, "checkCalculationsToolStripMenuItem"));
            DetailDisplay window = main.detailed;
            Assert.True(Ui(() => window.Visible));

            int field = Ui(() => main.analogs[0].cbxField.SelectedIndex);
            Ui(() => main.analogs[0].cbxField.SelectedIndex = 1);
            Ui(() => main.analogs[0].btnCalc_Click(null, null));
            string[][] rows = Rows(window, "lvwCalcs");
            Assert.Equal(new[] { "Slope", "Intercept", "Multiplier", "Mult(Y)", "Offset(X)", "Control(Z)" }, rows.Select(r => r[0]));
            Assert.Equal(rows.Select(r => GlobalClass.calcs[0][r[0]]), rows.Select(r => r[1]));
            Assert.NotEqual("0", rows[0][1]);

            // A second click closes the open window; after that the window's Close button does.
            Ui(() => Click(main, "checkCalculationsToolStripMenuItem"));
            Assert.False(Ui(() => window.Visible));
            Ui(() => Click(main, "checkCalculationsToolStripMenuItem"));
            Ui(() => Click(main.detailed, "btnClose"));
            Assert.False(Ui(() => main.detailed.Visible || Get<ToolStripMenuItem>(main, "checkCalculationsToolStripMenuItem").Checked));
            Ui(() => main.analogs[0].cbxField.SelectedIndex = field);
        }

        [Fact]
        public void CalibrationValueCheckerOpensAndClosesFromItsMenuItem()
        {
            Form1 main = Form1.globalRef;
            Ui(() => Click(main, "showDetailsToolStripMenuItem"));
            CustDetailDisplay window = main.custDisp;
            Assert.True(Ui(() => window.Visible));
            Assert.Equal(GlobalClass.calcs[5]["Control(Z)"], Ui(() => window.lblControlA6.Text));

            Ui(() => Click(main, "showDetailsToolStripMenuItem"));
            Assert.False(Ui(() => window.Visible));
        }

        [Fact]
        public void AnAddressAbove251ShowsTheCodesMessageAndIsSetTo251()
        {
            Ui(() => Click(Form1.globalRef, "addressOptionUpdateToolStripMenuItem"));
            AddressingOptions window = AddressingOptions.globalRef;
            TextBox address = Ui(() => Get<TextBox>(window, "tbxADDRValue"));
            Ui(() => Get<CheckBox>(window, "cbxAddress").Checked = true);
            var seen = Answering(() => { address.Focus(); address.Text = "300"; Get<Button>(window, "btnCancel").Focus(); }, "OK");
            Assert.Equal(new[] { "Invalid Address Input: Address Value cannot be greater than 251. " }, seen);
            Assert.Equal("251", Ui(() => address.Text));
            Ui(() => window.Hide());
        }
    }
}
