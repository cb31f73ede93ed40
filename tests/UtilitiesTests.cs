/*
 * Exercises the main window's utility menu items from end to end. Each test clicks a menu item,
 * drives the tool window that opens through its named controls, and checks one of three things:
 * what the window shows, what is stored in GlobalClass or the settings classes, or which commands
 * reach the device log. Tests that need a device open one with DeviceStandIn.Connect in a using
 * block, so it is disposed when the test ends. Message boxes are answered through Answering, and
 * the tests assert on the texts it returns.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// Tests in one xunit collection never run in parallel with each other, which matters because
    /// every test here drives the shared Form1.globalRef and static GlobalClass state.
    /// </summary>
    [Collection("Program")]
    public class UtilitiesTests
    {
        /// <summary>The cells of a window's list, row by row.</summary>
        static string[][] Rows(Form window, string list)
        {
            // A ListViewItem's first sub-item is the item's own text, so r[0] is the first column
            // and r[1] the second.
            return Ui(() => Get<ListView>(window, list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
        }

        [Fact]
        public void CheckCalculationsShowsWhatCalcStoresAndClosesFromItsMenuItem()
        {
            Form1 main = Form1.globalRef;
            // The first click opens the calculation window; the window object is then taken from
            // main.detailed.
            Ui(() => Click(main, "checkCalculationsToolStripMenuItem"));
            DetailDisplay window = main.detailed;
            Assert.True(Ui(() => window.Visible));

            // Saves the first analog's field selection so the last line can put it back for the
            // tests that follow.
            int field = Ui(() => main.analogs[0].cbxField.SelectedIndex);
            // Field 1 is chosen, and btnCalc_Click is called directly with null sender and args,
            // so the calculation runs without a real click.
            Ui(() => main.analogs[0].cbxField.SelectedIndex = 1);
            Ui(() => main.analogs[0].btnCalc_Click(null, null));
            string[][] rows = Rows(window, "lvwCalcs");
            Assert.Equal(new[] { "Slope", "Intercept", "Multiplier", "Mult(Y)", "Offset(X)", "Control(Z)" }, rows.Select(r => r[0]));
            // Each row's value must equal the string stored under that row's name in
            // GlobalClass.calcs[0], the first analog's record.
            Assert.Equal(rows.Select(r => GlobalClass.calcs[0][r[0]]), rows.Select(r => r[1]));
            // The slope must not be "0", so field 1 gives a real calculation and not an empty
            // record.
            Assert.NotEqual("0", rows[0][1]);

            // A second click closes the open window; after that the window's Close button does.
            Ui(() => Click(main, "checkCalculationsToolStripMenuItem"));
            Assert.False(Ui(() => window.Visible));
            // The window is reopened so that its own Close button can be tested. The check
            // requires both that the window is hidden and that the menu item's check mark is
            // cleared.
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
            // The A6 label must match calcs[5], so index 5 holds the sixth analog's values.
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
            // Ticking cbxAddress is needed before the address box's value is taken into account.
            Ui(() => Get<CheckBox>(window, "cbxAddress").Checked = true);
            // Typing 300 and then moving focus to Cancel makes the address box validate; Answering
            // dismisses the resulting message with OK.
            var seen = Answering(() => { address.Focus(); address.Text = "300"; Get<Button>(window, "btnCancel").Focus(); }, "OK");
            // Exactly one message appears, and the box is then clamped to the upper limit 251.
            Assert.Equal(new[] { "Invalid Address Input: Address Value cannot be greater than 251. " }, seen);
            Assert.Equal("251", Ui(() => address.Text));
            Ui(() => window.Hide());
        }

        [Fact]
        public void SerializeSetsTheSerialNumberTheStatusBarShowsAfterTheNextDeviceSearch()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "serializeUnitsToolStripMenuItem"));
                SerialNo window = SerialNo.globalRef;
                // Focusing the box, setting its text and moving focus to the button mirrors a
                // user's edit before the click.
                Ui(() => { Get<TextBox>(window, "tbxSerNo").Focus(); Get<TextBox>(window, "tbxSerNo").Text = "5678"; Get<Button>(window, "btnSerNo").Focus(); Click(window, "btnSerNo"); });
                // Waits up to 5000 ms for the serial-number command, as written to the device log.
                Assert.True(Wait(() => device.Log.Contains("> @#5678"), 5000));
                // The main window must be enabled again once serializing finishes.
                Assert.True(Ui(() => Form1.globalRef.Enabled));
                // The status bar takes the serial number from the device search that follows a connect.
                DeviceStandIn.ClickConnect();
                Assert.True(Wait(() => !SerialRoutine.globalRef.comPort.IsOpen, 15000));
                DeviceStandIn.ClickConnect();
                // After the reconnect, the status bar must show the new serial number within 20 s.
                Assert.True(Wait(() => DeviceStandIn.Status == "Connected to RS11 (Ser#5678)", 20000));
            }
        }

        [Fact]
        public void ADCCorrectionSendsTheSignedNumber()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "aDCCorrectionToolStripMenuItem"));
                ADCCorrection window = ADCCorrection.globalRef;
                // With the minus button ticked, the 3 typed in the box is sent as -3.
                Ui(() => { Get<RadioButton>(window, "rbnMinus").Checked = true; Get<TextBox>(window, "tbxADCNo").Text = "3"; Click(window, "btnSend"); });
                // Sending also closes the correction window.
                Assert.False(Ui(() => window.Visible));
                Assert.Contains("ADC -3", DeviceStandIn.Query());
            }
        }

        [Fact]
        public void AddressOptionsSendTheTickedValuesAndTheReset()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "addressOptionUpdateToolStripMenuItem"));
                AddressingOptions window = AddressingOptions.globalRef;
                Ui(() =>
                {
                    Get<CheckBox>(window, "cbxAddress").Checked = true;
                    Get<TextBox>(window, "tbxADDRValue").Text = "042";
                    Get<CheckBox>(window, "cbxSystem").Checked = true;
                    Get<TextBox>(window, "tbxSystemInst").Text = "03";
                });
                // OK asks to confirm a device reset, and the command is sent only after answering
                // Yes.
                Assert.StartsWith("Confirm \"Reset\" device!", Answering(() => Click(window, "btnOK"), "Yes")[0]);
                // The three commands must arrive together in this order: address 042, system 03,
                // then the reset.
                Assert.True(Wait(() => device.Log.Contains("> @|042\n> @_03\n> @>"), 5000));
                Ui(() => window.Hide());
                // The device's reply shows the new address and system values, while the device
                // value stays 000.
                Assert.Contains("Addr 042 Dev 000 Sys 03", DeviceStandIn.Query());
            }
        }

        [Fact]
        public void MasterClearWritesTheDefaultRecordOfEveryAnalogAndOffersTheReset()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "masterClearEEPROMToolStripMenuItem"));
                Assert.StartsWith("Confirm \"Reset\" device!", Answering(() => Click(EEPROMClear.globalRef, "btnYes"), "Yes")[0]);
                // Records 1 to 6 each get the same default payload, so every analog is cleared.
                for (int n = 1; n <= 6; n++)
                    Assert.Contains(string.Format("> @m{0}stn:0;0;0;10;10;0>", n), device.Log);
                // The reset is the last command logged, after all six records.
                Assert.True(Wait(() => device.Log.TrimEnd().EndsWith("> @>"), 5000));
            }
        }

        [Fact]
        public void TestingViewerShowsTheLatestSentenceOfTheStream()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "testingViewerUtilityToolStripMenuItem"));
                RS11TestingViewer window = Form1.globalRef.rs11Test;
                // Remembers the second column of the top row so the wait can detect that a newer
                // sentence has replaced it.
                string first = Rows(window, "lvwSentences")[0][1];
                // The top row must change, and its text must appear in the terminal output, which
                // means the newest sentence is shown first.
                Assert.True(Wait(() => { string row = Rows(window, "lvwSentences")[0][1]; return row != first && DeviceStandIn.Terminal.Contains(row); }, 5000));
                Ui(() => window.Close());
                Assert.False(Ui(() => window.Visible));
            }
        }

        [Fact]
        public void HoldingCheckerShowsTheDialValuesOfTheStream()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Click(Form1.globalRef, "displayHoldingCheckerToolStripMenuItem"));
                RS11DataHoldingViewer window = Form1.globalRef.rs11Data;
                string first = Rows(window, "lvwHolding")[0][1];
                // The first row's value must change and must end up equal to the first entry of
                // AnalogSettings.dialHoldingLookup.
                Assert.True(Wait(() => { string a1 = Rows(window, "lvwHolding")[0][1]; return a1 != first && a1 == AnalogSettings.dialHoldingLookup[0]; }, 5000));
                Ui(() => window.Close());
                Assert.False(Ui(() => window.Visible));
            }
        }
    }
}
