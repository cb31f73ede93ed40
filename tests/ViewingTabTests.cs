/*
 * Tests the Viewing tab's analog dials and tach gauges, along with the setup dialogs for each.
 * Device lines go through Feed, which queues them and runs one display tick at once, so every
 * assertion after a Feed sees the handled line. Setup dialogs are opened with ClickOnItsTab and
 * driven through named controls. Many tests change state shared by the Program collection:
 * AnalogSettings, RPMSettings, the UI thread's culture or RS11Viewer.cfg. Those tests save the old
 * value first and write it back in a finally block. PixelAt renders a control to a bitmap so the
 * tests can check where the needle is drawn.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RS11SetupUtility.Tests.ProgramFixture;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// The Viewing tab: dials and tachs fed the way the serial thread feeds them (GlobalClass.INData,
    /// then the display timer's tick), and their setup dialogs opened by their buttons.
    /// </summary>
    [Collection("Program")]
    public class ViewingTabTests
    {
        /// <summary>
        /// Tests read this file before a dialog writes to it, then compare or restore its full text
        /// afterwards.
        /// </summary>
        static readonly string ViewerFile = Path.Combine(Files, "viewerSettings", "RS11Viewer.cfg");

        static Form1 Main { get { return Form1.globalRef; } }

        /// <summary>Queues a device line and runs one display tick, which handles it.</summary>
        static void Feed(string line)
        {
            GlobalClass.INData.Enqueue(line);
            // The handler is a private instance method, hence NonPublic | Instance. It is called
            // with a null sender inside Ui. If the method is renamed, GetMethod returns null and
            // Invoke throws a NullReferenceException.
            Ui(() => typeof(Form1).GetMethod("displayUpdateTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Main, new object[] { null, EventArgs.Empty }));
        }

        /// <summary>
        /// Clicks a button of the main window as a user does, on its tab, then shows the tab that
        /// was shown before (a button on a hidden tab ignores PerformClick).
        /// </summary>
        static void ClickOnItsTab(Button b)
        {
            // Expects the button to sit directly on a TabPage inside a TabControl; any other
            // layout makes these casts throw an InvalidCastException.
            TabControl tabs = (TabControl)b.Parent.Parent;
            TabPage shown = tabs.SelectedTab;
            tabs.SelectedTab = (TabPage)b.Parent;
            b.PerformClick();
            // Restores the tab that was selected before, so the next test starts from the same
            // view.
            tabs.SelectedTab = shown;
        }

        /// <summary>The colour at a point on the scale, radius fraction f of the dial's centre.</summary>
        static Color PixelAt(Control c, float degrees, float f)
        {
            return Ui(() =>
            {
                using (Bitmap b = new Bitmap(c.Width, c.Height))
                {
                    // The control draws itself into the bitmap, so the pixel comes from its own
                    // painting and not from the screen.
                    c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
                    // Takes the radius as half the smaller side, less 2 pixels of margin.
                    float r = Math.Min(c.Width, c.Height) / 2f - 2;
                    double a = degrees * Math.PI / 180;
                    // Screen y grows downward, so 0° points right, 90° down and 270° up. For
                    // example, on a 200x200 control with f 0.5 and 270°, r = 98, which samples
                    // pixel (100, 51).
                    return b.GetPixel((int)(c.Width / 2f + f * r * Math.Cos(a)), (int)(c.Height / 2f + f * r * Math.Sin(a)));
                }
            });
        }

        [Fact]
        public void DialShowsTheCalibratedPNOLAValueWithItsNeedle()
        {
            // Index 1 is the second analog channel, which receives the second voltage of the PNOLA
            // line.
            var config = AnalogSettings.configs[1];
            Ui(() =>
            {
                // Scales 0.5 V to 0 and 4.5 V to 100.
                config["Volt1"] = "0.5"; config["Value1"] = "0"; config["Volt2"] = "4.5"; config["Value2"] = "100";
            });
            try
            {
                // The second field, 2.50 V, maps to (2.5 - 0.5) / (4.5 - 0.5) × 100 = 50.
                Feed("$PNOLA,0.50,2.50,2.00,2.50,3.00,4.50,0043c920,00001518");
                AnalogDial dial = Main.dialCtl[1];
                Assert.True(dial.DialON);
                Assert.Equal(50f, dial.Value, 3);
                Assert.Equal(50f, dial.DisplayValue, 3);
                // 50 on the 0..100 scale points straight up.
                Assert.Equal(Color.OrangeRed.ToArgb(), PixelAt(dial, 270, 0.5f).ToArgb());
            }
            finally
            {
                Ui(() =>
                {
                    // Puts back a 0 to 10 V range mapping to 0 to 10, even if an assertion failed.
                    config["Volt1"] = "0"; config["Value1"] = "0"; config["Volt2"] = "10"; config["Value2"] = "10";
                });
            }
        }

        [Fact]
        public void WhileConnectedDialsAndTachFollowTheDeviceAndDisconnectReturnsThemToTheirMinimum()
        {
            // The port tach's pulse value is changed for this test only; the finally block puts
            // back "000".
            RPMSettings.pulses[0]["Value"] = "060";
            try
            {
                // The using statement disposes the connection right after the first wait, which
                // disconnects. The second wait then watches the gauges fall back.
                using (DeviceStandIn.Connect())
                    Assert.True(Wait(() => Main.dialCtl.All(d => d.DialON && d.Value > 0 && d.DisplayValue == d.Value)
                        && Main.rpmCtrl[0].DialON && Main.rpmCtrl[0].DisplayValue > 2000, 10000));
                // Once disconnected, every dial must be off, with both Value and DisplayValue at
                // MinValue, and the port tach's Value must be 0.
                Assert.True(Wait(() => Main.dialCtl.All(d => !d.DialON && d.Value == d.MinValue && d.DisplayValue == d.MinValue)
                    && Main.rpmCtrl[0].Value == 0, 5000));
                Assert.NotEqual(Color.OrangeRed.ToArgb(), PixelAt(Main.dialCtl[0], 135, 0.5f).ToArgb());
            }
            finally
            {
                RPMSettings.pulses[0]["Value"] = "000";
            }
        }

        [Fact]
        public void DialIsNamedAfterTheFieldOfItsChannelAlsoFromAnotherThread()
        {
            var config = AnalogSettings.configs[0];
            try
            {
                // Stores the field and names the dial from the test's thread, not the UI thread.
                config["FieldIndex"] = "1";
                // Called on the test's thread and not through Ui, so SetAnalogDialText must cope
                // with being called from a non-UI thread.
                Main.SetAnalogDialText(0);
                // DialText1 keeps the channel name, while DialText2 takes the name of field 1.
                Assert.Equal("A1", Main.dialCtl[0].DialText1);
                Assert.Equal("Oil Press", Main.dialCtl[0].DialText2);
                // A non-numeric field index makes DialText2 show "---".
                config["FieldIndex"] = "---";
                Main.SetAnalogDialText(0);
                Assert.Equal("---", Main.dialCtl[0].DialText2);
            }
            finally
            {
                // Field index 15 is the value the other tests expect for this channel.
                config["FieldIndex"] = "15";
                Main.SetAnalogDialText(0);
            }
        }

        [Fact]
        public void DialSetupChangesScaleAndColoursSavesThemAndEnablesTheButtonAgain()
        {
            string saved = File.ReadAllText(ViewerFile);
            // Saves the UI thread's culture so the finally block can restore it.
            CultureInfo culture = Ui(() => Thread.CurrentThread.CurrentCulture);
            try
            {
                Ui(() =>
                {
                    // A decimal comma culture: the file keeps invariant numbers.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    // Opening A3's setup disables its button while the form is open.
                    ClickOnItsTab(Main.btnDialSetup_A3);
                });
                AnalogSetupForm form = Main.dials;
                Assert.True(Ui(() => form.Visible && form.Text.EndsWith("[A3]") && !Main.btnDialSetup_A3.Enabled));
                Ui(() =>
                {
                    Get<NumericUpDown>(form, "nudDialmax").Value = 150.5m;
                    Get<ComboBox>(form, "cbxD_HighColor").SelectedIndex = 2;
                    Get<Button>(form, "btnOK").PerformClick();
                });
                // The saved line keeps "150.5" with a decimal point even under de-DE, and colour
                // index 2 is stored as #ff0000.
                Assert.Contains("2,4,5,0,25,75,150.5,#ff0000,#ffff00,#ff0000,", File.ReadAllLines(ViewerFile));
                AnalogDial dial = Main.dialCtl[2];
                // After OK, the dial at index 2 has taken the new maximum and high colour.
                Assert.Equal(150.5f, dial.MaxValue);
                Assert.Equal(Color.Red.ToArgb(), dial.HiColor.ToArgb());
                Assert.True(Ui(() => !form.Visible && Main.btnDialSetup_A3.Enabled));
            }
            finally
            {
                File.WriteAllText(ViewerFile, saved);
                Ui(() =>
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                    AnalogSettings.settings[2]["Maximum"] = "100";
                    AnalogSettings.settings[2]["HighColor"] = "#7cfc00";
                    // DialSetup(2) applies the restored settings back onto the A3 dial.
                    Main.DialSetup(2);
                });
            }
        }

        [Fact]
        public void DialSetupRefusesCrossoversOutOfOrderAndCancelKeepsTheSettings()
        {
            string saved = File.ReadAllText(ViewerFile);
            Ui(() => ClickOnItsTab(Main.btnDialSetup_A4));
            AnalogSetupForm form = Main.dials;
            // Setting 80 for the first crossover is refused: OK shows an "Invalid Input" message
            // and the form stays open with its button disabled.
            Ui(() => Get<NumericUpDown>(form, "nudD_Xover1").Value = 80);
            Assert.StartsWith("Invalid Input", Answering(() => Get<Button>(form, "btnOK").PerformClick(), "OK")[0]);
            Assert.True(Ui(() => form.Visible && !Main.btnDialSetup_A4.Enabled));

            Ui(() => Get<Button>(form, "btnCancel").PerformClick());
            Assert.True(Ui(() => !form.Visible && Main.btnDialSetup_A4.Enabled));
            // Cancel leaves LowToMid at "25" and leaves the file untouched.
            Assert.Equal("25", AnalogSettings.settings[3]["LowToMid"]);
            Assert.Equal(saved, File.ReadAllText(ViewerFile));
        }

        [Fact]
        public void TachSetupRefusesCrossoversOutOfOrderAndKeepsTheStoredSettings()
        {
            string saved = File.ReadAllText(ViewerFile);
            string maxValue = RPMSettings.tachs[0]["MaxValue"];
            Ui(() =>
            {
                ClickOnItsTab(Main.btnSetup_port);
                Get<NumericUpDown>(Main.rpmSet, "nudD_Xover1").Value = 60;
                // Sets a second crossover below the first, so OK must refuse the values.
                Get<NumericUpDown>(Main.rpmSet, "nudD_Xover2").Value = 50;
            });
            RPMSetup form = Main.rpmSet;
            Assert.StartsWith("Invalid Input", Answering(() => Get<Button>(form, "btnOK").PerformClick(), "OK")[0]);
            Assert.True(Ui(() => form.Visible && !Main.btnSetup_port.Enabled));
            // The refused values are neither applied to the stored tach settings nor written to
            // the file.
            Assert.Equal(maxValue, RPMSettings.tachs[0]["MaxValue"]);
            Assert.Equal(saved, File.ReadAllText(ViewerFile));
            Ui(() => Get<Button>(form, "btnCancel").PerformClick());
        }

        [Fact]
        public void PortTachSetToFuelFlowShowsPNOLFInLitresThenGallons()
        {
            string saved = File.ReadAllText(ViewerFile);
            TachGauge tach = Main.rpmCtrl[0];
            try
            {
                Ui(() =>
                {
                    ClickOnItsTab(Main.btnSetup_port);
                    // Choosing fuel flow and pressing OK makes the port tach read 0 to 100,
                    // labelled "Port Fuel Flow".
                    Get<RadioButton>(Main.rpmSet, "rbnFuelFlow").Checked = true;
                    Get<Button>(Main.rpmSet, "btnOK").PerformClick();
                });
                Assert.Equal("Fuel Flow", RPMSettings.tachs[0]["DataToDisplay"]);
                Assert.Equal("Port Fuel Flow", tach.DialText1);
                Assert.Equal(100f, tach.MaxValue);
                RPMSettings.pulses[0]["Value"] = "0010";

                // In this line, field 0 selects the port side, and 40 is shown unchanged as litres
                // per hour.
                Feed("$PNOLF,0,40");
                Assert.Equal("liters/hour", tach.DialText2);
                Assert.True(tach.DialON);
                Assert.Equal(40f, tach.Value);
                Assert.Equal(40f, tach.DisplayValue);

                // Toggling the port tach switches its unit to gallons.
                Ui(() => ClickOnItsTab(Main.btnToggle_port));
                Feed("$PNOLF,0,40");
                Assert.Equal("gallons/hour", tach.DialText2);
                // 40 litres is about 10.57 US gallons (40 × 0.26417), checked to 2 decimal places.
                Assert.Equal(10.57f, tach.DisplayValue, 2);
            }
            finally
            {
                File.WriteAllText(ViewerFile, saved);
                RPMSettings.pulses[0]["Value"] = "000";
                Ui(() =>
                {
                    // Copies the default tach settings back. RPMSetup and tachControlSetup then
                    // re-apply them to the form and the gauge.
                    foreach (var kv in RPMSettings.DefaultRPMSettings)
                        RPMSettings.tachs[0][kv.Key] = kv.Value;
                    Main.RPMSetup(0);
                    tach.tachControlSetup(0);
                });
            }
        }

        [Fact]
        public void StbdTachToggleSwitchesBetweenRPMAndEngineHours()
        {
            TachGauge tach = Main.rpmCtrl[1];
            RPMSettings.pulses[1]["Value"] = "010";
            try
            {
                // Side 1 is starboard. Value holds the RPM in thousands (2.45), while the display
                // shows 2450.
                Feed("$ERRPM,E,1,2450,0.0,A");
                Assert.Equal("RPM Value", tach.DialText2);
                Assert.Equal(2.45f, tach.Value, 3);
                Assert.Equal(2450f, tach.DisplayValue);

                Ui(() => ClickOnItsTab(Main.btnToggle_stbd));
                // The PNOLA line is fed before the ERRPM line. With the toggle on, the display
                // shows 1.5 engine hours while Value still holds 2.45.
                Feed("$PNOLA,0.50,1.25,2.00,2.50,3.00,4.50,0043c920,00001518");
                Feed("$ERRPM,E,1,2450,0.0,A");
                Assert.Equal("Engine Hours", tach.DialText2);
                Assert.Equal(1.5f, tach.DisplayValue, 3);
                Assert.Equal(2.45f, tach.Value, 3);
            }
            finally
            {
                RPMSettings.pulses[1]["Value"] = "000";
                // RPMSetup(1) re-applies the starboard tach's settings after the pulse value is
                // restored.
                Ui(() => Main.RPMSetup(1));
            }
        }

        [Fact]
        public void SentencesCutShortBeforeTheirSideFieldAreDroppedAndTheTachKeepsItsValue()
        {
            float before = Main.rpmCtrl[0].Value;
            // One line ends at its side field and the other has no commas at all. Feed returns
            // normally for both, and the port tach's Value stays unchanged.
            Feed("$ERRPM,E,0");
            Feed("$PNOLF0040");
            Assert.Equal(before, Main.rpmCtrl[0].Value);
        }
    }
}
