/*
 * The tests drive the Calibration Utility controls of the single Form1 through reflection and
 * ProgramFixture's helpers while a device process is connected, then check what each send left
 * behind: the device's "@?" reply, its echoed command log, or the tables the program fills from
 * the stream. Form1, GlobalClass and the device settings are shared by every test. So each test
 * sets its controls back, mostly to zero, off or index 0, so the next test starts from the same
 * state. AssemblyInfo turns off parallel test runs, and this shared state depends on that.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// The "Calibration Utility" tab's sends, each checked in the stand-in's next query reply or
    /// stream, and Config > Update All.
    /// </summary>
    [Collection("Program")]
    public class CalibrationTests
    {
        static Form1 F
        {
            get { return Form1.globalRef; }
        }

        /// <summary>Runs a control's handler as the user's action does, e.g. ("tbxPPR1", "Leave").</summary>
        static void Raise(object owner, string control, string evt)
        {
            // The handler is looked up by the designer's control_event naming among public and
            // non-public instance methods and is called with a null sender and EventArgs.Empty. A
            // misspelt name makes GetMethod return null, so Invoke then throws a
            // NullReferenceException instead of a clear message.
            owner.GetType().GetMethod(control + "_" + evt, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        static void TypeInto(object owner, string box, string text)
        {
            // Setting Text alone does not run the form's checks. Raising Leave afterwards is what
            // turns 600 into 500 or an empty box into 000 in the tests below.
            Get<TextBox>(owner, box).Text = text;
            Raise(owner, box, "Leave");
        }

        [Fact]
        public void PulseInputsSendPprAndFlow()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => TypeInto(F, "tbxPPR1", "120"));
                Answering(() => Click(F, "btnPPR_port"), "Yes");
                // The device streams $ERRPM only for a side whose PPR is not 000, at about 2500 ±
                // 20 for the first side. So an RPM above 2000 here means the PPR of 120 reached
                // the device and the stream is being parsed again.
                Assert.True(Wait(() => { int rpm; return int.TryParse(RPMSettings.rpmHoldingLookup["Port_Value"], out rpm) && rpm > 2000; }, 5000));

                // Input 2 as port flow in pulses per gallon goes out as pulses per liter: 250 / 3.8.
                Ui(() =>
                {
                    Get<RadioButton>(F, "rbnPortFlow").Checked = true;
                    Get<RadioButton>(F, "rbnGal_stbd").Checked = true;
                    TypeInto(F, "tbxPPR2", "250");
                });
                Answering(() => Click(F, "btnPPR_stbd"), "Yes");
                // 250 pulses per gallon / 3.8 = 65.79, which goes out as 0066 on the flow side.
                // With input 2 used for flow, the starboard PPR stays 000.
                Assert.Contains("[ppr 120/000] [ppl 0066/0000]", DeviceStandIn.Query());

                // Setting back to RPM and zero pulses stops the device's RPM and flow lines for
                // the tests that follow.
                Ui(() =>
                {
                    Get<RadioButton>(F, "rbnStbdRPM").Checked = true;
                    TypeInto(F, "tbxPPR2", "000");
                    TypeInto(F, "tbxPPR1", "000");
                });
            }
        }

        [Fact]
        public void PprAbove500ShowsTheCodesMessage()
        {
            var seen = Answering(() => TypeInto(F, "tbxPPR1", "600"), "OK");
            // seen holds the text of each message box in the order it was answered, so seen[0] is
            // the range message raised by Leave.
            Assert.Contains("RPM PPR 1 cannot be greater than 500.", seen[0]);
            Assert.Equal("500", Ui(() => Get<TextBox>(F, "tbxPPR1").Text));
            Ui(() => TypeInto(F, "tbxPPR1", "000"));

            // Send straight after typing: the message's 500 goes out, not the typed value.
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() =>
                {
                    Get<RadioButton>(F, "rbnStbdRPM").Checked = true;
                    Get<TextBox>(F, "tbxPPR1").Text = "600";
                    Get<TextBox>(F, "tbxPPR2").Text = "700";
                });
                // Text was set without Leave, so the send handler meets the out-of-range value
                // itself. OK closes its message and No answers the dialog that follows. The reply
                // then shows 500 on both sides.
                Answering(() => Click(F, "btnPPR_port"), "OK", "No");
                Answering(() => Click(F, "btnPPR_stbd"), "OK", "No");
                Assert.Contains("[ppr 500/500]", DeviceStandIn.Query());
                Ui(() => { TypeInto(F, "tbxPPR1", "000"); TypeInto(F, "tbxPPR2", "000"); });
            }
        }

        [Fact]
        public void EmptiedPulseAndInstanceBoxesAreTakenAsZeroOrKeepTheInstance()
        {
            Ui(() => TypeInto(F, "tbxPPR1", ""));
            // Leaving an emptied pulse box writes 000 back into it rather than leaving it blank.
            Assert.Equal("000", Ui(() => Get<TextBox>(F, "tbxPPR1").Text));

            Ui(() =>
            {
                Get<ComboBox>(F, "cbxPortInst").SelectedIndex = 2;
                Get<ComboBox>(F, "cbxPortInst").Text = "";
                Get<ComboBox>(F, "cbxStbdInst").Text = "";
            });
            // Index 2 is the port instance that later shows as 004 in the device reply. Clearing
            // the combo's text afterwards keeps PortInst at 4 instead of turning it into 0.
            Assert.Equal((byte)4, GlobalClass.PortInst);
            Ui(() => Get<ComboBox>(F, "cbxPortInst").SelectedIndex = 0);
        }

        [Fact]
        public void InstancesCurrentSourcesAndEngineHoursReachTheDevice()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Get<ComboBox>(F, "cbxPortInst").SelectedIndex = 2);
                Answering(() => Click(F, "btnInstUpdate_port"), "Yes");
                Ui(() => Get<ComboBox>(F, "cbxStbdInst").SelectedIndex = 1);
                Answering(() => Click(F, "btnInstUpdate_stbd"), "Yes");

                Ui(() => Get<RadioButton>(F, "rbnA2On").Checked = true);
                Answering(() => Click(F, "btnCurrSrcSend"), "Yes");

                Ui(() => TypeInto(F, "tbxEHRValue_port", "1234"));
                Answering(() => Click(F, "btnEngHr_port"), "Yes");
                // The device stores the sent hours as seconds (1234 × 3600) and adds one second
                // per streamed $PNOLA. The hours read back from the stream therefore begin with
                // "1234." and only the fraction grows.
                Assert.True(Wait(() => RPMSettings.engHrsHolding["Port"].StartsWith("1234."), 5000));

                string reply = DeviceStandIn.Query();
                // The device files each instance by its parity, even numbers in the first slot, so
                // port 4 and starboard 3 print as 004/003.
                Assert.Contains("Inst 004/003", reply);
                Assert.Matches(@"A1: .*\(Off\)", reply);
                // The reply prints a current-source state only for A1 to A4. Only A2 was switched
                // on here.
                Assert.Matches(@"A2: .*\(On\)", reply);

                Ui(() =>
                {
                    Get<ComboBox>(F, "cbxPortInst").SelectedIndex = 0;
                    Get<ComboBox>(F, "cbxStbdInst").SelectedIndex = 0;
                    Get<RadioButton>(F, "rbnA2Off").Checked = true;
                });
            }
        }

        /// <summary>
        /// A3: Volt 1 taken from the stream by double-click, the other points typed, Calc into the
        /// Calibration Value Checker, Send; then the field set to off is sent as F.
        /// </summary>
        [Fact]
        public void AnalogColumnCalcAndSend()
        {
            using (var device = DeviceStandIn.Connect())
            {
                AnalogDataEntry a3 = F.analogs[2];
                Ui(() =>
                {
                    a3.cbxField.SelectedIndex = 1;
                    Get<RadioButton>(a3, "rbnStbd").Checked = true;
                });
                // A double-click takes the voltage A3 currently streams. The device sends 0.5 +
                // 0.7 × 2 = 1.9, plus a sine of ±0.05 and up to 0.02 of noise, so the value falls
                // between 1.85 and 1.97, inside the asserted range.
                Answering(() => Raise(a3, "tbxVolt1", "DoubleClick"), "Yes");
                double volt1 = double.Parse(Ui(() => Get<TextBox>(a3, "tbxVolt1").Text), CultureInfo.InvariantCulture);
                Assert.InRange(volt1, 1.7, 2.1);
                Ui(() =>
                {
                    Raise(a3, "tbxVolt1", "Leave");
                    TypeInto(a3, "tbxValue1", "0");
                    TypeInto(a3, "tbxVolt2", "4.5");
                    TypeInto(a3, "tbxValue2", "100");
                    // The details view is opened before Calc so that custDisp's multiplier box can
                    // be compared with the computed Mult(Y).
                    Click(F, "showDetailsToolStripMenuItem");
                    a3.btnCalc.PerformClick();
                });
                string mult = GlobalClass.calcs[2]["Mult(Y)"];
                Assert.NotEqual("0", mult);
                Assert.Equal(mult, Ui(() => F.custDisp.Multiplier[2].Text));
                Ui(() => F.custDetailWindowStatus());

                Answering(() => a3.btnUpdate.PerformClick(), "Yes");
                int y = int.Parse(mult);
                // The expected text is built from Calc's results. D3S1 means A3, starboard, field
                // 1. The offset is rounded and signed to four digits by OffsetSent, and the
                // multiplier gets a sign and three digits, so a Mult(Y) of -25 is expected as
                // Y-025.
                Assert.Contains(string.Format("[D3S1 X{0} Y{1}{2:000}", OffsetSent(GlobalClass.calcs[2]["Offset(X)"]), y < 0 ? "-" : "+", Math.Abs(y)), DeviceStandIn.Query());

                Ui(() => a3.cbxField.SelectedIndex = 15);
                Answering(() => a3.btnUpdate.PerformClick(), "Yes");
                // Index 15 is the off entry, which goes out as field F.
                Assert.Contains("[D3SF", DeviceStandIn.Query());
            }
        }

        /// <summary>Types a key into a box that holds the text, as the user does; true if the box refuses it.</summary>
        static bool Refused(object owner, string box, string text, char key)
        {
            Get<TextBox>(owner, box).Text = text;
            var e = new KeyPressEventArgs(key);
            // Unlike Raise, only non-public methods are searched, and the box itself is the
            // sender. Handled set to true by the handler means the key was dropped.
            owner.GetType().GetMethod(box + "_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(owner, new object[] { Get<TextBox>(owner, box), e });
            return e.Handled;
        }

        /// <summary>
        /// A2 as Trim Tab (factor 1): 0 to 4 % over 0.5 to 4.5 V gives the multiplier 0.01, which
        /// Calc scales by its control bits to 41 / 2^12 instead of rounding it to 0. A decimal comma
        /// in a display value is the decimal point, and a second separator is refused wherever the
        /// first sits.
        /// </summary>
        [Fact]
        public void CalcOfASmallMultiplierAndDecimalSeparatorsInDisplayValues()
        {
            AnalogDataEntry a2 = F.analogs[1];
            try
            {
                Ui(() =>
                {
                    a2.cbxField.SelectedIndex = 14;
                    TypeInto(a2, "tbxVolt1", "0.5");
                    TypeInto(a2, "tbxValue1", "0");
                    TypeInto(a2, "tbxVolt2", "4.5");
                    TypeInto(a2, "tbxValue2", "4");
                    Raise(a2, "btnCalc", "Click");
                });
                // 4 % over 4 V is 0.01 per volt. Scaled by 2^12 that is 0.01 × 4096 = 40.96, which
                // is sent as 41, and Control(Z) records the 12.
                Assert.Equal("41", GlobalClass.calcs[1]["Mult(Y)"]);
                Assert.Equal("12", GlobalClass.calcs[1]["Control(Z)"]);

                Ui(() =>
                {
                    TypeInto(a2, "tbxValue2", "2,5");
                    Raise(a2, "btnCalc", "Click");
                });
                // With "2,5" read as 2.5, the slope is (2.5 − 0) / (4.5 − 0.5) = 0.625.
                Assert.Equal(0.625, Ui(() => double.Parse(GlobalClass.calcs[1]["Slope"])), 3);

                // A point is refused in ".5" and in "1.5", with the separator placed first in one
                // and in the middle of the other. A comma after "-1", which has no separator yet,
                // is accepted.
                Assert.True(Ui(() => Refused(a2, "tbxValue1", ".5", '.') && Refused(a2, "tbxValue2", "1.5", '.')));
                Assert.False(Ui(() => Refused(a2, "tbxValue1", "-1", ',')));
            }
            finally
            {
                // This runs even after a failed assertion, so A2 goes back to its 0–10 points and
                // the off field for the other tests.
                Ui(() =>
                {
                    TypeInto(a2, "tbxVolt1", "0");
                    TypeInto(a2, "tbxValue1", "0");
                    TypeInto(a2, "tbxVolt2", "10");
                    TypeInto(a2, "tbxValue2", "10");
                    a2.cbxField.SelectedIndex = 15;
                });
            }
        }

        static string OffsetSent(string offset)
        {
            // Math.Round rounds midpoints to even, so "2.5" gives +0002, while "-12.6" gives
            // -0013.
            int x = (int)Math.Round(double.Parse(offset, CultureInfo.InvariantCulture));
            return (x < 0 ? "-" : "+") + Math.Abs(x).ToString("0000");
        }

        [Fact]
        public void SmoothingTogglesByDoubleClickingTheLabel()
        {
            using (var device = DeviceStandIn.Connect())
            {
                Ui(() => Raise(F.analogs[0], "lblAnalog", "DoubleClick"));
                Assert.Matches(@"A1: .* O\+ ", DeviceStandIn.Query());
                Ui(() => Raise(F.analogs[0], "lblAnalog", "DoubleClick"));
                // The second double-click is checked in the command log, not the reply, by waiting
                // for the echoed "@O1-".
                Assert.True(Wait(() => device.Log.Contains("> @O1-"), 3000));
            }
        }

        [Fact]
        public void TankCapacityDialogValueReachesTheCapacityCommand()
        {
            using (var device = DeviceStandIn.Connect())
            {
                AnalogDataEntry a1 = F.analogs[0];
                Ui(() =>
                {
                    a1.cbxField.SelectedIndex = 6;
                    a1.rbnPort.Checked = true;
                    Get<ComboBox>(a1, "cbxUnits").SelectedIndex = 1;
                    // Leaving the units combo opens the FuelCapSet dialog, and its OK closes it
                    // and sets FuelCapUpdate_port.
                    Raise(a1, "cbxUnits", "Leave");
                    FuelCapSet dialog = FuelCapSet.globalRef;
                    Assert.True(dialog.Visible);
                    Get<TextBox>(dialog, "tbxCapacity").Text = "120";
                    Get<ComboBox>(dialog, "cbxUnits").SelectedItem = "Liters";
                    Click(dialog, "btnOK");
                    Assert.False(dialog.Visible);
                });
                Assert.True(GlobalClass.FuelCapUpdate_port);

                Answering(() => a1.btnUpdate.PerformClick(), "Yes");
                // Fuel is the first capacity row and port its first slot. The starboard slot keeps
                // the device's unset "----".
                Assert.Contains("Fuel  [ltr 0120/----]", DeviceStandIn.Query());

                Ui(() => a1.cbxField.SelectedIndex = 15);
            }
        }

        /// <summary>
        /// Firmware 3.30 (supported, no flow, no EEPROM): its field list ends with the off entry at
        /// 14, and a level field without capacity sends three zero bytes.
        /// </summary>
        [Fact]
        public void OlderFirmwareSendsTheOffFieldAndAZeroCapacity()
        {
            AnalogDataEntry a3 = F.analogs[2];
            using (var device = DeviceStandIn.Connect())
            {
                try
                {
                    GlobalClass.FirmwareVersion = "3.30";
                    Ui(() =>
                    {
                        // SetupAnalogColumn is called again after the version change so that the
                        // combo holds the shorter 3.30 field list, where 14 is off.
                        a3.SetupAnalogColumn(2);
                        a3.cbxField.SelectedIndex = 14;
                    });
                    Answering(() => a3.btnUpdate.PerformClick(), "Yes");
                    Assert.True(Wait(() => Regex.IsMatch(device.Log, @"> @D3.F"), 3000), device.Log);

                    Ui(() =>
                    {
                        a3.cbxField.SelectedIndex = 6;
                        Get<ComboBox>(a3, "cbxUnits").SelectedIndex = 0;
                    });
                    Answering(() => a3.btnUpdate.PerformClick(), "Yes");
                    // The device echoes bytes below a space as \xNN, so three zero bytes after
                    // "@^" and one more character appear as \x00 repeated three times.
                    Assert.True(Wait(() => Regex.IsMatch(device.Log, @"@\^.(\\x00){3}"), 3000), device.Log);
                }
                finally
                {
                    GlobalClass.FirmwareVersion = "3.50";
                    Ui(() =>
                    {
                        a3.cbxField.SelectedIndex = 14;
                        // 14 is selected on the 3.30 list before it is rebuilt for 3.50, and 15 is
                        // then chosen as the off entry on the 3.50 list.
                        a3.SetupAnalogColumn(2);
                        a3.cbxField.SelectedIndex = 15;
                    });
                }
            }
        }

        [Fact]
        public void UpdateAllSendsEverythingAndGivesTheWindowBack()
        {
            using (var device = DeviceStandIn.Connect())
            {
                // Update All runs on the UI thread and ends in a modal message box, so it is
                // started with BeginInvoke and the test thread polls OpenForms for that box for up
                // to a minute.
                F.BeginInvoke((Action)(() => F.updateAllToolStripMenuItem.PerformClick()));
                Form box = null;
                Assert.True(Wait(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible)) != null, 60000));
                // progressBar shows the completion box only once the bar has reached its Maximum
                // of 200. Until then each step stops at 199 or below.
                Assert.Equal(200, F.progress.progressBar1.Value);
                // Yes answers the reset question, so ResetCommand is sent. The "&" is removed so a
                // button label with a mnemonic still matches.
                box.Invoke((Action)(() => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick()));

                Assert.True(Wait(() => Ui(() => F.Enabled && !F.progress.Visible), 5000));
                Assert.False(GlobalClass.UpdateAll);
                // The echoed log must end with "@>", the restart of the device stream, after the
                // commands of the update.
                Assert.True(Wait(() => device.Log.TrimEnd().EndsWith("> @>"), 3000));
                foreach (string command in new[] { "> @Q000", "> @Q001", "> @P000", "> @S000", "> @D1", "> @D6", "> @m6stn:" })
                    Assert.Contains(command, device.Log);
                GlobalClass.PNOLA[7] = "none";
                // PNOLA[7] is the first engine-seconds field of $PNOLA. Overwriting it with "none"
                // and waiting for a new value shows that streamed sentences are parsed again after
                // the update.
                Assert.True(Wait(() => GlobalClass.PNOLA[7] != "none", 5000));
            }
        }
    }
}
