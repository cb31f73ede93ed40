/*
 * Builds one analog-input column of the setup screen. The user picks a field for the column, a
 * unit, two sense-volt and display-value calibration points and an alarm threshold, and the column
 * pushes the result to the device. Each column reads and writes its own entry in
 * AnalogSettings.configs, indexed by analogNo, and the updateDictionary flag decides whether
 * control events write back into that entry. SetupAnalogColumn loads the controls from the entry
 * with the flag off, then turns it on so that later edits are stored when a box loses focus.
 * CalcValues turns the stored points into slope, intercept, multiplier, offset and control values
 * through ProcessAnalogData.globalRef and records them in GlobalClass.calcs, and UpdateAnalogData
 * sends them with the field, capacity and alarm settings through CommandSendingRoutines.globalRef.
 * Which field indices are valid and which commands go out depend on whether
 * GlobalClass.FirmwareVersion appears in the eeprom, supported, alarm or flow firmware lists.
 */
namespace RS11SetupUtility
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;
    using System.Globalization;

    public partial class AnalogDataEntry : UserControl
    {
        // Declarations
        private delegate void updateControlBtnDelegate(bool state);
        /// <summary>
        /// Set to the newest instance in the constructor, so with several columns on screen it
        /// refers to whichever AnalogDataEntry was constructed last.
        /// </summary>
        public static AnalogDataEntry globalRef;
        ProcessAnalogData pad = new ProcessAnalogData();
        /// <summary>
        /// Horizontal DPI, read once in the constructor. A value of 96 selects the smaller button
        /// coordinates and any other value the larger ones, both in the constructor and in
        /// ChangeSendButtonLocation.
        /// </summary>
        private int currentDPI;
        /// <summary>
        /// Capacity setup form. The constructor points its FuelCAP back at this control, and
        /// openCAPSetup replaces it with a new form each time the capacity unit is chosen.
        /// </summary>
        public FuelCapSet fluid = new FuelCapSet();
     
        // Delegates
        delegate void updateFieldComboBoxDelegate(string newText);
        /// <summary>
        /// Each of these delegates matches one of the InvokeRequired wrappers further down, which
        /// re-run themselves through it on the thread that owns the control.
        /// </summary>
        delegate void updateFullScaleComboBoxDelegate(string newText);
        delegate void updateFieldIndexDelegate(int indexChange);
        delegate void updateUnitComboBoxDelegate(bool state);
        delegate void updateUnitsIndexDelegate(int indexChange);
        delegate void updatePort_StbdStatusDelegate(bool state);
        delegate void updateValue_VoltTextStatusDelegate(bool state);
        delegate void updateValue_VoltTextValueDelegate(string text);
        private delegate void updateButtonStatusDelegate(bool state);

        // Variables
        public bool CalcSet = false;
        /// <summary>
        /// Display values after the optional temperature conversion in CalcValues. They keep the
        /// last computed values between calls, so a run that matches no conversion case reuses
        /// them.
        /// </summary>
        private float dValue1;
        private float dValue2;
        private float errorFind;
        /// <summary>
        /// Gate for writing control edits back into AnalogSettings.configs[analogNo].
        /// SetupAnalogColumn clears it while it fills the controls, so the events raised by that
        /// filling do not overwrite the entry, and sets it again at the end.
        /// </summary>
        private bool updateDictionary;

        // Structs
        public struct AnalogFilled
        {
            /// <summary>
            /// Completion flags for the column's inputs. gaugeV1, gaugeV2, displayV1 and displayV2
            /// are set by the Leave handlers and cleared by the Check methods, units is set by
            /// cbxUnits_Leave, and CalcChecked reads only the four point flags.
            /// </summary>
            public bool fullScale;
            public bool field;
            public bool units;
            public bool gaugeV1;
            public bool displayV1;
            public bool gaugeV2;
            public bool displayV2;
        }
        public AnalogFilled Filled = new AnalogFilled();

        // Arrays Getting Declared
        public TextBox[] _volts = new TextBox[2];
        /// <summary>
        /// _volts and _values hold the calibration text boxes, with index 0 for point 1 and index 1
        /// for point 2. SetupTextBoxes fills them in the constructor, so both arrays hold null
        /// until then.
        /// </summary>
        public TextBox[] _values = new TextBox[2];

        // Variables under Declaration
        private string[] TempConv = { "Celsius (°C)", "Fahrenheit (°F)" };
        /// <summary>
        /// The order inside these unit lists is relied on elsewhere. TempConv index 0 is treated as
        /// Celsius and index 1 as Fahrenheit in CalcValues. In FuelLvlConv, index 1 opens the
        /// capacity setup in cbxUnits_Leave and selects a real capacity in SentCapacityCommand.
        /// </summary>
        private string[] FuelLvlConv = { "%", "% w/ Capacity" };
        private string[] TiltTrimConv = { "%" };
        private string[] PressConv = { "psi" };
        private string[] VoltConv = { "Volts (V)" };
        private string[] AmpsConv = { "Amps (A)" };
        private string[] RudderConv = { "degrees (°)" };
        private string[] NoneConv = { "   ---     " };
        private string[] UnitNameTitle = { "<Add New>", "------------------------------" };
        private string[] _enteredVolts = new string[2];
        private string[] _enteredValues = new string[2];
        private bool analogOn;
        /// <summary>
        /// Second comma-separated part of GlobalClass.FullScaleLookup for this column, parsed in
        /// SetupAnalogColumn.
        /// </summary>
        private float fullScale;
        /// <summary>
        /// Index of this column's entry in AnalogSettings.configs and GlobalClass.calcs, and the
        /// column number passed to every command sent from here. It is set through AnalogNo.
        /// </summary>
        private byte analogNo;
        private string portStbd;
        public bool AnalogOn
        {
            get { return analogOn; }
            set { analogOn = value; }
        }
        /// <summary>
        /// Calculation state kept between CalcValues and UpdateAnalogData. fact_conv is the field's
        /// factor; slope and intercept come from the two points; mult and offset are derived from
        /// them; control comes from mult; and multiplier is read back afterwards. UpdateAnalogData
        /// sends multiplier, offset and control.
        /// </summary>
        private float fact_conv;
        /// <summary>
        /// Mirrors the Smoothing menu check mark. Only toolStripMenuItem1_Click changes it.
        /// </summary>
        private bool smoothingOn;
        private float slope;
        private float intercept;
        private float multiplier;
        private float mult;
        private float offset;
        private byte control;
        /// <summary>
        /// Column name such as "A1" to "A6". It picks the field list, the full-scale entry, the
        /// index-0 behaviour and the EEPROM record id, so it must be set through AnalogName before
        /// SetupAnalogColumn runs.
        /// </summary>
        private string analogName;
        /// <summary>
        /// Field label set by SelectedFieldSetup and exposed through FieldSelected. CalcValues
        /// works from its own local label produced by GetFieldFromIndex instead.
        /// </summary>
        private string fieldSelected;
        private bool _updateAll;
        /// <summary>
        /// InitializeComponent must run first, so that SetupTextBoxes and the DPI-based button
        /// placement below find the designer controls.
        /// </summary>
        public AnalogDataEntry()
        {
            this.InitializeComponent();
            globalRef = this;
            this.SetupTextBoxes();
            // The Graphics object is needed only for its DpiX and is disposed at the end of the
            // using block.
            using (Graphics g = CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            // At 96 DPI the Send and Calc buttons sit on row 208; at any other DPI they move to
            // row 244. ChangeSendButtonLocation keeps to the same layout.
            if (currentDPI == 96)
            {
                btnUpdate.Location = new Point(37, 208);
                btnCalc.Location = new Point(11, 208);
            }
            else
            {
                btnUpdate.Location = new Point(45, 244);
                btnCalc.Location = new Point(11, 244);
            }

            // Gives the capacity form a reference back to this column.
            fluid.FuelCAP = this;
            

        }// End of Constructor

        // Methods
        public void SetupAnalogColumn(byte aNo)
        {
            // Loads the column from AnalogSettings.configs[aNo]. The analogName field must already
            // be set, because the field list and the full-scale lookup use it. UpdateComboBox
            // reads the alarm value through the analogNo field rather than aNo. Write-back stays
            // off until the end, so the events raised below only change controls.
            updateDictionary = false;
            // Rebuilding the field list first means the index selected below picks an entry from
            // the list for this column and firmware.
            updateFieldList(analogName);
            UpdatePortRadioButtonStatus(true);
            UpdateStbdRadioButtonStatus(true);

            // The full-scale entry is comma separated, and the part after the first comma becomes
            // fullScale; for example, an entry "5,100" gives 100. An entry without a comma has no
            // second part, and the index read throws.
            string fScaleString = GlobalClass.FullScaleLookup[analogName];
            string[] fScaleValue = Regex.Split(fScaleString, ",");
            fullScale = float.Parse(fScaleValue[1], CultureInfo.InvariantCulture);

            // All inputs are enabled up front; SetAnalogOff or the chosen field's setup then
            // disables whatever does not apply.
            cbxField.Enabled = true;
            UpdateUnitControlState(true);
            UpdateVolt1TBXStatus(true);
            UpdateValue1TBXStatus(true);
            UpdateVolt2TBXStatus(true);
            UpdateValue2TBXStatus(true);

            // The alarm entry is enabled only on firmware in the alarm list. Disabling it also
            // resets its text to "00".
            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateAlarmTBXStatus(true);
            }
            else
            {
                UpdateAlarmTBXStatus(false);
            }

            // Any side text other than "Port" or "Stbd", including an empty one, falls back to
            // Port. These Checked changes raise the radio handlers, which store nothing while
            // updateDictionary is false.
            string analogSide = AnalogSettings.configs[aNo]["Side"];
            if (analogSide == "Port")
            {
                rbnPort.Checked = true;
            }
            else if (analogSide == "Stbd")
            {
                rbnStbd.Checked = true;
            }
            else
            {
                rbnPort.Checked = true;
            }

            // Field index limits follow the list UpdateComboBox built: 15 real fields on EEPROM
            // firmware, 14 on supported firmware and 10 otherwise, each list followed by the off
            // entry. On the two newer groups, an index past the last real field turns the column
            // off; for example, 14 on supported firmware calls SetAnalogOff. On the oldest
            // firmware, index 10 is the off entry itself and is selected directly.
            string fieldIndex = AnalogSettings.configs[aNo]["FieldIndex"];
            Int32 fInd;
            if (Int32.TryParse(fieldIndex, out fInd))
            {
                if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    // Send is shown for every parsable index on the two newer firmware groups,
                    // including indices that then turn the column off.
                    UpdateSendButtonStatus(true);
                    if (fInd <= 14)
                    {
                        // When the index changes, setting it raises cbxField_SelectedIndexChanged.
                        // SelectedFieldSetup then fills cbxUnits for that field, which the units
                        // step below relies on.
                        UpdateFieldIndex(fInd);
                    }
                    else
                    {
                        SetAnalogOff();
                    }
                }
                else if(GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    UpdateSendButtonStatus(true);
                    if (fInd <= 13)
                    {
                        UpdateFieldIndex(fInd);
                    }
                    else
                    {
                        SetAnalogOff();
                    }
                }
                else
                {
                    // On the oldest firmware, the Send button is made visible only for an index in
                    // range.
                    if (fInd <= 10)
                    {
                        UpdateFieldIndex(fInd);
                        UpdateSendButtonStatus(true);
                    }
                    else
                    {
                        SetAnalogOff();
                    }

                }
                
            }
            else
            {
                // An unparsable FieldIndex selects the first field, which is this column's fixed
                // index-0 function.
                cbxField.SelectedIndex = 0;
            }

            string unitsIndex = AnalogSettings.configs[aNo]["UnitsIndex"];
            Int32 uInd;
            if (Int32.TryParse(unitsIndex, out uInd))
            {
                // Update the UnitsIndex
                int unitNum = cbxUnits.Items.Count;

                // cbxUnits normally already holds the list for the selected field. When it is
                // empty, a "---" placeholder is added so that index 0 exists before it is
                // selected.
                if (unitNum >= 1)
                {
                    UpdateUnitsIndex(uInd);
                }
                else
                {
                    cbxUnits.Items.Add("---");
                    UpdateUnitsIndex(0);
                }
            }
            else
            {
                // An unparsable UnitsIndex selects the first unit.
                UpdateUnitsIndex(0);
            }

            // again, this is done to setup to have the values and volts to be placed onto the dictionaries
            this.Invoke(new MethodInvoker(() =>
                {
                    // Invoke runs this block synchronously on the UI thread. Assigning Text stores
                    // nothing, since values reach the entry only in the Leave handlers, and
                    // updateDictionary is still false here anyway.
                    _volts[0].Text = AnalogSettings.configs[aNo]["Volt1"];
                    _values[0].Text = AnalogSettings.configs[aNo]["Value1"];
                    _volts[1].Text = AnalogSettings.configs[aNo]["Volt2"];
                    _values[1].Text = AnalogSettings.configs[aNo]["Value2"];
                    if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                    {
                        tbxAlarm.Text = AnalogSettings.configs[aNo]["AlarmValue"];
                    }
                    else
                    {
                        // Firmware without alarm support always shows "00".
                        tbxAlarm.Text = "00";
                    }
                }));

            // From here on, user edits are written into AnalogSettings.configs[analogNo].
            updateDictionary = true;
        } // End of SetupAnalogColumn(byte aNo)

        /// <summary>
        /// Disables the column's inputs and selects the off entry, whose position depends on
        /// firmware: 15 with EEPROM support, 14 with supported firmware and 10 otherwise, matching
        /// the list built by UpdateComboBox. Selecting it runs SelectedFieldSetup, which in each of
        /// these cases puts the placeholder unit in cbxUnits and disables the calibration boxes.
        /// </summary>
        private void SetAnalogOff()
        {
            // Set all the settings to the default, ie Analog Off
            UpdatePortRadioButtonStatus(false);
            UpdateStbdRadioButtonStatus(false);
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateFieldIndex(15);
            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateFieldIndex(14);
            }
            else
            {
                UpdateFieldIndex(10);
            }
            UpdateUnitControlState(false);
            UpdateVolt1TBXStatus(false);
            UpdateValue1TBXStatus(false);
            UpdateVolt2TBXStatus(false);
            UpdateValue2TBXStatus(false);
            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateAlarmTBXStatus(false);
            }
        }

        /// <summary>
        /// Blanks the column. Only analogNo 0 to 3 choose a side here: 0 and 1 give Port, 2 and 3
        /// give Stbd, and any other number keeps the current side. When the field selection changes
        /// to -1, SelectedFieldSetup runs and, for a negative index, only disables cbxUnits.
        /// Clearing the boxes stores nothing, because storing happens on Leave.
        /// </summary>
        public void ResetAnalogColumn()
        {
            // This function resets the analogdataentry back to the initial status ...which is all blanks.

            switch (analogNo)
            {
                case 0:  // Port  - Turbo Boost
                    rbnPort.Checked = true;
                    break;
                case 1:  // Port  - Tilt/Trim
                    rbnPort.Checked = true;
                    break;
                case 2:  // Stbd - Turbo Boost
                    rbnStbd.Checked = true;
                    break;
                case 3:  // Stbd - Tilt/Trim
                    rbnStbd.Checked = true;
                    break;
            }

            cbxField.SelectedIndex = -1;
            cbxUnits.SelectedIndex = -1;
            _volts[0].Clear();
            _values[0].Clear();
            _volts[1].Clear();
            _values[1].Clear();
            tbxAlarm.Clear();

        } // End of ResetAnalogColumn()

        /// <summary>
        /// Must run before anything reads _volts or _values; the constructor calls it right after
        /// InitializeComponent.
        /// </summary>
        private void SetupTextBoxes()
        {
            _volts[0] = tbxVolt1;
            _volts[1] = tbxVolt2;
            _values[0] = tbxValue1;
            _values[1] = tbxValue2;
        } // End of SetupTextBoxes()

        /// <summary>
        /// true shifts Send to the right, to x 62 at 96 DPI and 72 otherwise. false restores the
        /// constructor's positions of 37 and 45. Calc is not moved here.
        /// </summary>
        public void ChangeSendButtonLocation(bool move)
        {
            if (move)
            {
                if (currentDPI == 96)
                {
                    btnUpdate.Location = new Point(62, 208);
                }
                else
                {
                    btnUpdate.Location = new Point(72, 244);
                }
            }
            else
            {
                if (currentDPI == 96)
                {
                    btnUpdate.Location = new Point(37, 208);
                }
                else
                {
                    btnUpdate.Location = new Point(45, 244);
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both when Port becomes checked and when it is cleared, and each
        /// time this handler writes "Port". UpdateAnalogData derives the side again from
        /// rbnPort.Checked before sending.
        /// </summary>
        private void rbnPort_CheckedChanged(object sender, EventArgs e)
        {
            portStbd = "Port";

            if (updateDictionary)
            {
                UpdateItemsInConfigDict("Side", portStbd);
            }

        } // End of rbnPort_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Same pattern as the Port handler, using "Stbd". While updateDictionary is true, the Side
        /// entry holds the side of whichever radio handler ran last.
        /// </summary>
        private void rbnStbd_CheckedChanged(object sender, EventArgs e)
        {
            portStbd = "Stbd";

            if (updateDictionary)
            {
                UpdateItemsInConfigDict("Side", portStbd);
            }

        } // End of rbnStbd_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Rebuilds the field list from the per-column list in GlobalClass for names A1 to A6. The
        /// first numberOfFields entries are copied, and entry 15 of the source list, the off entry,
        /// is appended. The off entry therefore always sits at index numberOfFields: 15, 14 or 10.
        /// The source lists must hold at least 16 entries, and any other name leaves an empty list
        /// whose first read throws.
        /// </summary>
        private void UpdateComboBox(ComboBox cbx, string item)
        {

            Int32 numberOfFields;

            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                numberOfFields = 15;
            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                numberOfFields = 14;
            }
            else
            {
                numberOfFields = 10;
            }

            int i;
            // BeginUpdate and EndUpdate hold off repainting while the items are replaced.
            cbx.BeginUpdate();
            cbx.Items.Clear();

            List<string> analogFields = new List<string>();

            switch (item)
            {
                case "A1":
                    analogFields = GlobalClass.A1Fields;
                    break;
                case "A2":
                    analogFields = GlobalClass.A2Fields;
                    break;
                case "A3":
                    analogFields = GlobalClass.A3Fields;
                    break;
                case "A4":
                    analogFields = GlobalClass.A4Fields;
                    break;
                case "A5":
                    analogFields = GlobalClass.A5Fields;
                    break;
                case "A6":
                    analogFields = GlobalClass.A6Fields;
                    break;
            }

            for (i = 0; i < numberOfFields; i++)
            {
                cbx.Items.Add(analogFields[i]);
            }
            // Not user selectable but just adding field "-----" because it's an option.
            cbx.Items.Add(analogFields[15]);

            cbx.EndUpdate();

            // On alarm firmware, the alarm text is reloaded from the entry at analogNo; otherwise
            // the box is disabled and set to "00".
            if (!GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateAlarmTBXStatus(false);
            }
            else
            {
                tbxAlarm.Text = AnalogSettings.configs[analogNo]["AlarmValue"];
            }
        }// End of UpdateComboBox(ComboBox cbx, string item);

        /// <summary>
        /// When called from another thread, it marshals to cbxField's thread through Invoke. Invoke
        /// waits for UpdateComboBox to finish, so the caller sees the rebuilt list on return.
        /// </summary>
        public void updateFieldList(string newText) // Analog Name ....A1, A2, A3...
        {
            if (cbxField.InvokeRequired)
            {
                updateFieldComboBoxDelegate Delegate = new updateFieldComboBoxDelegate(updateFieldList);
                cbxField.Invoke(Delegate, new object[] { newText });
            }
            else
            {
                UpdateComboBox(cbxField, newText);
            }
        }// End of updateFieldList(string newText);



        /// <summary>
        /// Same marshaling for the field selection. The index setter raises
        /// cbxField_SelectedIndexChanged on the UI thread.
        /// </summary>
        private void UpdateFieldIndex(int item)
        {
            if (cbxField.InvokeRequired)
            {
                updateFieldIndexDelegate Delegate = new updateFieldIndexDelegate(UpdateFieldIndex);
                cbxField.Invoke(Delegate, new object[] { item });
            }
            else
            {
                cbxField.SelectedIndex = item;
            }
        }// End of UpdateFieldIndex(int item)


        /// <summary>
        /// Every field selection, whether by the user or by code, goes through SelectedFieldSetup,
        /// including -1 from a reset.
        /// </summary>
        private void cbxField_SelectedIndexChanged(object sender, EventArgs e)
        {
            int fieldIndex = cbxField.SelectedIndex;
            SelectedFieldSetup(fieldIndex);

        } // End of cbxField_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Runs on typed text as well as on selection, so any non-empty text in the field box
        /// enables the units box.
        /// </summary>
        private void cbxField_TextChanged(object sender, EventArgs e)
        {
            if (cbxField.Text == "")
            {
                cbxUnits.Enabled = false;
            }
            else
            {
                cbxUnits.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves on to cbxUnits when it is enabled and otherwise to the first sense-volt box.
        /// Backspace and all other keys pass through unchanged.
        /// </summary>
        private void cbxField_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
                return;

            // This will move focus to a non-readOnly box and since this is a WM_INPUT message
            // it is not marked as handled and therefore this key press WILL show up in the new box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (cbxUnits.Enabled)
                {
                    cbxUnits.Focus();
                }
                else
                {
                    _volts[0].Focus();
                }
                return;
            }
        }

        /// <summary>
        /// Configures the column for a field index. Index 0 is the column's own fixed function,
        /// chosen by analogName, with a fixed side and both radios disabled. Indices 1 to 9 are
        /// shared fields with a free side. Indices 10 to 13 need supported firmware and 14 needs
        /// EEPROM firmware; otherwise they fall back to the placeholder unit, with inputs and
        /// radios disabled. On alarm firmware, each field either enables the alarm box or disables
        /// it and resets it to "00".
        /// </summary>
        private void SelectedFieldSetup(int index)
        {
            if (index >= 0)
            {
                switch (index)
                {
                    case 0:  // Turbo Boost
                        switch (analogName)
                        {
                            case "A1":  // Turbo Boost P
                                // For index 0 the side is fixed by the column: A1, A2 and A5 are
                                // Port, while A3, A4 and A6 are Stbd. The Checked changes raise
                                // the radio handlers, which store the side when updateDictionary
                                // is true.
                                FieldUnitsSettings("Press", 0);
                                rbnPort.Checked = true;
                                portStbd = "Port";
                                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                                {
                                    UpdateAlarmTBXStatus(true);
                                }
                                break;
                            case "A2":  // Tilt/Trim P
                                FieldUnitsSettings("TiltTrim", 0);
                                rbnPort.Checked = true;
                                portStbd = "Port";
                                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                                {
                                    UpdateAlarmTBXStatus(false);
                                }
                                break;
                            case "A3":  // Turbo Boost S
                                FieldUnitsSettings("Press", 0);
                                rbnStbd.Checked = true;
                                portStbd = "Stbd";
                                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                                {
                                    UpdateAlarmTBXStatus(true);
                                }
                                break;
                            case "A4":  // Tilt/Trim S
                                FieldUnitsSettings("TiltTrim", 0);
                                rbnStbd.Checked = true;
                                portStbd = "Stbd";
                                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                                {
                                    UpdateAlarmTBXStatus(false);
                                }
                                break;
                            case "A5":  // Batt Volts P
                                FieldUnitsSettings("BattVolt", 0);
                                fieldSelected = "Batt Volts";
                                rbnPort.Checked = true;
                                portStbd = "Port";
                                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                                {
                                    UpdateAlarmTBXStatus(true);
                                }
                                break;
                            case "A6":  // Batt Volts S
                                FieldUnitsSettings("BattVolt", 0);
                                fieldSelected = "Batt Volts";
                                rbnStbd.Checked = true;
                                portStbd = "Stbd";
                                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                                {
                                    UpdateAlarmTBXStatus(true);
                                }
                                break;
                        }
                        // Disabled after the side is set, so a fixed-function column cannot be
                        // moved to the other side.
                        rbnPort.Enabled = false;
                        rbnStbd.Enabled = false;
                        break;
                    case 1:  // Oil Press
                        // FieldUnitsSettings rebuilds cbxUnits and selects its default unit.
                        // Through cbxUnits_SelectedIndexChanged, that default is also stored as
                        // UnitsIndex when write-back is on.
                        FieldUnitsSettings("Press", 1);
                        fieldSelected = "Oil Press"; 
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(true);
                        }
                        break;
                    case 2:  // Oil Temp
                        FieldUnitsSettings("Temp", 2);
                        fieldSelected = "Oil Temp";  
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(false);
                        }
                        break;
                    case 3:  // Engine Temp
                        FieldUnitsSettings("Temp", 3);
                        fieldSelected = "Engine Temp"; 
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(true);
                        }
                        break;
                    case 4:  // Cool Press
                        FieldUnitsSettings("Press", 4);
                        fieldSelected = "Cool Press";  
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(false);
                        }
                        break;
                    case 5:  // Fuel Press
                        FieldUnitsSettings("Press", 5);
                        fieldSelected = "Fuel Press";  
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(true);
                        }
                        break;
                    case 6:  // Fuel Level
                        FieldUnitsSettings("Fuel Level", 6);
                        fieldSelected = "Fuel Level";  
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(false);
                        }
                        break;
                    case 7:  // Trans Oil Press
                        FieldUnitsSettings("Press", 7);
                        fieldSelected = "Trans Oil Press";
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(true);
                        }
                        break;
                    case 8:  // Trans Oil Temp
                        FieldUnitsSettings("Temp", 8);
                        fieldSelected = "Trans Oil Temp";
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(true);
                        }
                        break;
                    case 9:  // Batt Amps
                        FieldUnitsSettings("BattAmps", 9);
                        fieldSelected = "Batt Amps";  
                        rbnPort.Enabled = true;
                        rbnStbd.Enabled = true;
                        if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            UpdateAlarmTBXStatus(false);
                        }
                        break;
                    case 10:  // Water Level
                        // Indices 10 to 13 exist only in the lists built for supported firmware;
                        // on older firmware they are handled like the off entry.
                        if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            FieldUnitsSettings("Water Level", 10);
                            fieldSelected = "Water Level";
                            rbnPort.Enabled = true;
                            rbnStbd.Enabled = true;
                            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                            {
                                UpdateAlarmTBXStatus(true);
                            }
                        }
                        else
                        {
                            FieldUnitsSettings("None", 10);
                            rbnPort.Enabled = false;
                            rbnStbd.Enabled = false;
                        }
                        break;
                    case 11:  // Oil Level
                        if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            FieldUnitsSettings("Oil Level", 11);
                            fieldSelected = "Oil Level";
                            rbnPort.Enabled = true;
                            rbnStbd.Enabled = true;
                            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                            {
                                UpdateAlarmTBXStatus(true);
                            }
                        }
                        else
                        {
                            FieldUnitsSettings("None", 10);
                            rbnPort.Enabled = false;
                            rbnStbd.Enabled = false;
                        }
                        break;
                    case 12:  // Alt Volts
                        if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            FieldUnitsSettings("Alt Volts", 12);
                            fieldSelected = "Alt Volts";
                            rbnPort.Enabled = true;
                            rbnStbd.Enabled = true;
                            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                            {
                                UpdateAlarmTBXStatus(true);
                            }
                        }
                        else
                        {
                            FieldUnitsSettings("None", 10);
                            rbnPort.Enabled = false;
                            rbnStbd.Enabled = false;
                        }
                        break;
                    case 13:  // Rudder
                        if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            FieldUnitsSettings("Rudder", 13);
                            fieldSelected = "Rudder";
                            rbnPort.Enabled = true;
                            rbnStbd.Enabled = true;
                            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                            {
                                UpdateAlarmTBXStatus(false);
                            }
                        }
                        else
                        {
                            FieldUnitsSettings("None", 10);
                            rbnPort.Enabled = false;
                            rbnStbd.Enabled = false;
                        }
                        break;
                    // Trim Tab requires EEPROM firmware; otherwise it falls back to the
                    // placeholder unit.
                    case 14:  // TrimTab
                        if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                        {
                            FieldUnitsSettings("TrimTab", 14);
                            fieldSelected = "Trim Tab";
                            rbnPort.Enabled = true;
                            rbnStbd.Enabled = true;
                            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                            {
                                UpdateAlarmTBXStatus(false);
                            }
                        }
                        else
                        {
                            FieldUnitsSettings("None", 15);
                            rbnPort.Enabled = false;
                            rbnStbd.Enabled = false;
                        }
                        break;
                    // The off entry disables the alarm box on any firmware, resetting it to "00".
                    case 15:  // ------
                        FieldUnitsSettings("None", 15);
                        rbnPort.Enabled = false;
                        rbnStbd.Enabled = false;
                        UpdateAlarmTBXStatus(false);
                        break;
                }

                // The FieldIndex write comes after FieldUnitsSettings. A single field change
                // therefore stores the new default UnitsIndex first and then the new FieldIndex.
                if (updateDictionary)
                {
                    UpdateItemsInConfigDict("FieldIndex", index.ToString());
                }

                // Focus moves only when cbxUnits can take it. For fields whose unit is fixed, the
                // box is disabled, Focus does nothing, and the focus FieldUnitsSettings put on the
                // first volt box stays.
                cbxUnits.Focus();
            }
            else
            {
                // A negative index, as after ResetAnalogColumn, only disables the units.
                cbxUnits.Enabled = false;
            }
           
        }  // End of SelectedFieldSetup(int index)

        /// <summary>
        /// Clears cbxUnits, fills it with the unit list for a field group, selects a default and
        /// sets whether the user may change it. Temperature defaults to index 1, Fahrenheit. The
        /// level groups default to "%" but offer "% w/ Capacity". Any group other than "None"
        /// enables the four calibration boxes, and "None" disables them.
        /// </summary>
        private void FieldUnitsSettings(string fName, int fIndex)
        {
           // When the SelectedIndex set below changes the selection, it raises
           // cbxUnits_SelectedIndexChanged, which stores UnitsIndex and moves focus to the first
           // volt box. Groups with a choice of units then take the focus back to cbxUnits.
           cbxUnits.Text = "";
           cbxUnits.Items.Clear();

            switch (fName)
            {
                case "Press":
                    cbxUnits.Items.AddRange(PressConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Temp":
                    cbxUnits.Items.AddRange(TempConv);
                    cbxUnits.SelectedIndex = 1;
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "BattVolt":
                    cbxUnits.Items.AddRange(VoltConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Alt Volts":
                    cbxUnits.Items.AddRange(VoltConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Fuel Level":
                    cbxUnits.Items.AddRange(FuelLvlConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "TiltTrim":
                    cbxUnits.Items.AddRange(TiltTrimConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "TrimTab":
                    cbxUnits.Items.AddRange(TiltTrimConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Rudder":
                    cbxUnits.Items.AddRange(RudderConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "BattAmps":
                    cbxUnits.Items.AddRange(AmpsConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Water Level":
                    cbxUnits.Items.AddRange(FuelLvlConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "Oil Level":
                    cbxUnits.Items.AddRange(FuelLvlConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "None":
                    cbxUnits.Items.AddRange(NoneConv);
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    break;
            }

            // The "None" group is how off or unsupported fields lock the calibration boxes.
            if (fName != "None")
            {
                for (int i = 0; i < 2; ++i)
                {
                    _volts[i].Enabled = true;
                    _values[i].Enabled = true;
                }
            }
            else
            {
                for (int i = 0; i < 2; ++i)
                {
                    _volts[i].Enabled = false;
                    _values[i].Enabled = false;
                }
            }
        } // End of FieldUnitsSettings(string fName)

        /// <summary>
        /// Stores the new units index while write-back is on, including -1 when ResetAnalogColumn
        /// clears the selection, and moves the user on to the first volt box.
        /// </summary>
        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            int unitsIndex = cbxUnits.SelectedIndex;
            if (updateDictionary)
            {
                UpdateItemsInConfigDict("UnitsIndex", unitsIndex.ToString());
            }
            _volts[0].Focus();
        }

        /// <summary>
        /// Enter jumps to the first volt box, and the key itself is left unhandled.
        /// </summary>
        private void cbxUnits_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Back)
                return;

            // This will move focus to a non-readOnly box and since this is a WM_INPUT message
            // it is not marked as handled and therefore this key press WILL show up in the new box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                _volts[0].Focus();
                return;
            }
        }

        /// <summary>
        /// Records whether a unit was chosen, then handles the level fields. On supported firmware,
        /// fields 6, 10 and 11 (fuel, water and oil level) are checked; on older firmware, only
        /// field 6. Units index 1, "% w/ Capacity", opens the capacity form. Any other unit clears
        /// the capacity-update flag for that fluid on the checked side.
        /// </summary>
        private void cbxUnits_Leave(object sender, EventArgs e)
        {
            if (cbxUnits.Text == "")
            {
                Filled.units = false;
            }
            else
            {
                Filled.units = true;
            }

            if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // The single | evaluates all three comparisons; with bool operands the result is
                // the same as with ||.
                if ((cbxField.SelectedIndex == 6) | (cbxField.SelectedIndex == 10) | (cbxField.SelectedIndex == 11))
                {
                    if (cbxUnits.SelectedIndex == 1)
                    {
                        openCAPSetup();
                    }
                    else
                    {
                        if (cbxField.SelectedIndex == 6)
                        {
                            // The side is taken from rbnPort.Checked, so anything other than Port
                            // counts as Stbd.
                            if (rbnPort.Checked)
                            {
                                GlobalClass.FuelCapUpdate_port = false;
                            }
                            else
                            {
                                GlobalClass.FuelCapUpdate_stbd = false;
                            }
                        }

                        if (cbxField.SelectedIndex == 10)
                        {
                            if (rbnPort.Checked)
                            {
                                GlobalClass.WaterCapUpdate_port = false;
                            }
                            else
                            {
                                GlobalClass.WaterCapUpdate_stbd = false;
                            }
                        }

                        if (cbxField.SelectedIndex == 11)
                        {
                            if (rbnPort.Checked)
                            {
                                GlobalClass.OilCapUpdate_port = false;
                            }
                            else
                            {
                                GlobalClass.OilCapUpdate_stbd = false;
                            }
                        }
                    }
                }
            }
            else  // The old firmware analog column AI and AII
            {
                if (cbxField.SelectedIndex == 6)
                {
                    if (cbxUnits.SelectedIndex == 1)
                    {
                        openCAPSetup();
                    }
                    else
                    {
                        if (rbnPort.Checked)
                        {
                            GlobalClass.FuelCapUpdate_port = false;
                        }
                        else
                        {
                            GlobalClass.FuelCapUpdate_stbd = false;
                        }
                    }
                }
            }

            // Since we are here anyway we will just update the value in the unit selection.
            if (updateDictionary)
            {
                // This runs even when the unit did not change, so while write-back is on the
                // stored UnitsIndex matches the box each time the box is left.
                UpdateItemsInConfigDict("UnitsIndex", cbxUnits.SelectedIndex.ToString());
            }

        } // End of cbxUnits_Leave(object sender, EventArgs e)

        /// <summary>
        /// Enables or disables cbxUnits on its owning thread, re-running through Invoke when called
        /// from another thread.
        /// </summary>
        private void UpdateUnitControlState(bool state)
        {
            if (cbxUnits.InvokeRequired)
            {
                updateUnitComboBoxDelegate Delegate = new updateUnitComboBoxDelegate(UpdateUnitControlState);
                cbxUnits.Invoke(Delegate, new object[] { state });
            }
            else
            {
                cbxUnits.Enabled = state;
            }

        }// End of UpdateUnitControlState(bool state)

        /// <summary>
        /// Selects a unit on the UI thread. ComboBox.SelectedIndex rejects values below -1 or past
        /// the last item with ArgumentOutOfRangeException, and that case falls back to index 0. For
        /// example, a stored 1 falls back to 0 when only "psi" is listed.
        /// </summary>
        private void UpdateUnitsIndex(int item)
        {
            if (cbxUnits.InvokeRequired)
            {
                updateUnitsIndexDelegate Delegate = new updateUnitsIndexDelegate(UpdateUnitsIndex);
                cbxUnits.Invoke(Delegate, new object[] { item });
            }
            else
            {
                try
                {
                    cbxUnits.SelectedIndex = item;
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    cbxUnits.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Expands a lone "." to "0.00" and a lone "," to "0,00", in both the box and the returned
        /// text. Any other text is returned unchanged, so a volt such as "2.5" is stored exactly as
        /// typed.
        /// </summary>
        private string CheckVoltEntryFormat(TextBox txt, string volt)
        {
            if ((volt == ".") || (volt == ","))
            {
                switch (volt)
                {
                    case ".":
                        volt = "0.00";
                        txt.Text = "0.00";
                        break;
                    case ",":
                        volt = "0,00";
                        txt.Text = "0,00";
                        break;
                }
                return volt;
            }
            else
            {
                return volt;
            }
        }// End of string CheckVoltEntryFormat();

        /// <summary>
        /// Validates both sense volts and stops at the first problem: an empty volt 1, then an
        /// empty volt 2, then equal texts. Each failure shows a message, clears and focuses the box
        /// concerned, and clears its Filled flag. Equality is tested on the text, not on parsed
        /// numbers.
        /// </summary>
        private bool CheckVoltValues()
        {
            string s = _volts[0].Text;
            string t = _volts[1].Text;

            if (String.IsNullOrEmpty(s))  // Checks if Sense Volt 1 is null.
            {
                MessageBox.Show(String.Format("No value entered in Sense Volt 1!"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _volts[0].Clear();
                _volts[0].Focus();
                Filled.gaugeV1 = false;
                return false;
            }
            else if (String.IsNullOrEmpty(t))  // Checks if Sense Volt 2 is null.
            {
                MessageBox.Show(String.Format("No value entered in Sense Volt 2!"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _volts[1].Clear();
                _volts[1].Focus();
                Filled.gaugeV2 = false;
                return false;
            }
            else if (s == t)
            {
                MessageBox.Show(string.Format("Gauge Volt 1 and Gauge Volt 2 cannot be equal! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _volts[0].Clear();
                _volts[0].Focus();
                Filled.gaugeV1 = false;
                return false;
            }
            else
                return true;
        }//End of CheckVoltValues()

        /// <summary>
        /// Normalises a display value. A lone "." or "," becomes "0.00"; otherwise every comma
        /// becomes a dot, so "-12,5" is shown and returned as "-12.5".
        /// </summary>
        private string CheckValueEntryFormat(TextBox txt, string values)
        {
            if ((values == ".") || (values == ","))
            {
                switch (values)
                {
                    case ".":
                        values = "0.00";
                        txt.Text = "0.00";
                        break;
                    case ",":
                        values = "0.00";
                        txt.Text = "0.00";
                        break;
                }
                return values;
            }
            else
            {
                // A decimal comma is stored and shown as '.', which CalcValues' invariant parse,
                // the config file and the EEPROM record read as the decimal point.
                values = values.Replace(',', '.');
                txt.Text = values;
                return values;
            }
        }// End of string CheckValueEntryFormat();

        /// <summary>
        /// Same pattern as CheckVoltValues for the two display values, without the equality test.
        /// </summary>
        private bool CheckDisplayValues()
        {
            string s = _values[0].Text;
            string t = _values[1].Text;

            if (String.IsNullOrEmpty(s))  // Checks if Display Value 1 is null.
            {
                MessageBox.Show(String.Format("No value entered in Display Value 1!"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _values[0].Clear();
                _values[0].Focus();
                Filled.displayV1 = false;
                return false;
            }
            else if (String.IsNullOrEmpty(t))  // Checks if Display Value 2 is null.
            {
                MessageBox.Show(String.Format("No value entered in Display Value 2!"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _values[1].Clear();
                _values[1].Focus();
                Filled.displayV2 = false;
                return false;
            }
            else
                return true;
        }//End of CheckDisplayValues()

        // Text Box Event Handlers
        #region Text Box Event Handlers

        #region Volt1
        // This region contains the event handlers for the Gauge Volt1 text box.
        private void tbxVolt1_TextChanged(object sender, EventArgs e)
        {

        }// End of tbxVolt1_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// Allows digits, control keys and a single '.'. A second dot is rejected by the later
        /// check; for example, '.' typed into "1.2" is dropped. Backspace returns before that
        /// check.
        /// </summary>
        private void tbxVolt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow only digits (0-9), control keys or the decimal
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Back)
                return;

            // Check to see if the Enter key is entered?  
            // This will move focus to a non-readOnly box and since this is a WM_INPUT message
            // it is not marked as handled and therefore this key press WILL show up in the new box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                _values[0].Focus();
            }

            //Check to see if a decimal has been entered already 
            if (e.KeyChar == '.' && ((sender as TextBox).Text.IndexOf('.')) > -1)
            {
                e.Handled = true;
            }
        } // End of tbxVolt1_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Leaving the box is the only point where a typed or autofilled volt reaches the entry. A
        /// blank or whitespace-only box only clears the flag and leaves the stored Volt1 unchanged.
        /// </summary>
        private void tbxVolt1_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_volts[0].Text.Trim()) == true)//If no entry has been made
            {
                Filled.gaugeV1 = false;
           }
            else
            {
                string s1 = _volts[0].Text;
                string s2 = CheckVoltEntryFormat(_volts[0], s1);

                if (updateDictionary)
                {
                    UpdateItemsInConfigDict("Volt1", s2);
                } 
                
                Filled.gaugeV1 = true;
            }
        } // End of tbxVolt1_Leave(object sender, EventArgs e)

        /// <summary>
        /// Works only while the serial port is open. On Yes it copies element analogNo + 1 of
        /// GlobalClass.PNOLA into the box, for example element 3 for analogNo 2; the value is
        /// stored in the entry only when the box is left. On No the box keeps focus.
        /// </summary>
        private void tbxVolt1_DoubleClick(object sender, EventArgs e)
        {

            if (SerialRoutine.globalRef.comPort.IsOpen == true)
            {
                DialogResult voltInput;
                voltInput = MessageBox.Show("Retrieving volts value from RS11.\r\n Do you wish to continue?", "Autofill Sense 1 Volts", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (voltInput == DialogResult.Yes)
                {
                    // This is just for initializing purposes the value is not SAVED in the RS11 ONLY updated in the LABEL DISPLAY

                    string vltCurrentValue = GlobalClass.PNOLA[analogNo + 1];
                    tbxVolt1.Text = vltCurrentValue;
                }

                if (voltInput == DialogResult.No)
                {
                    tbxVolt1.Focus();
                }
            }
        } // End of tbxVolt1_DoubleClick(object sender, EventArgs e)
        #endregion Volt1

        #region Value1
        // This region contains the event handlers for the Display Value1 text box.
        private void tbxValue1_TextChanged(object sender, EventArgs e)
        {

        }// End of tbxValue1_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// Accepts only characters from ',' to '9' except '/', which leaves digits, ',', '-' and
        /// '.'. A second decimal separator of either kind is rejected, so "3," refuses '.', and a
        /// second '-' is rejected too. Anything else, including letters, spaces and control keys
        /// other than Backspace, is marked handled.
        /// </summary>
        private void tbxValue1_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool isInvalid = false;
            bool isInvalid2 = false;
            bool isInvalid3 = false;

            if (e.KeyChar == (char)Keys.Back)
                return;

            // This will move focus to a non-readOnly box and since this is a WM_INPUT message
            // it is not marked as handled and therefore this key press WILL show up in the new box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                _volts[1].Focus();
            }

            // The single & operators evaluate every operand; with bool operands the result equals
            // &&.
            if (e.KeyChar == '.' & (!(tbxValue1.Text.Length == 0)) & (tbxValue1.Text.IndexOfAny(new char[] { '.', ',' }) > -1))  // Double decimal entry
            {
                isInvalid = true;
            }

            if (e.KeyChar == ',' & (!(tbxValue1.Text.Length == 0)) & (tbxValue1.Text.IndexOfAny(new char[] { '.', ',' }) > -1)) // Double comma entry
            {
                isInvalid3 = true;
            }

            if (tbxValue1.Text.Length > 0 && e.KeyChar == '-' && tbxValue1.Text.Contains("-"))  // Double negative sign check
            {
                isInvalid2 = true;
            }

            if (e.KeyChar < ',' || e.KeyChar > '9' || isInvalid || isInvalid3)  // Allows only digits, dot, comma, and minus signs
            {
                isInvalid2 = true;
            }

            if (e.KeyChar == '/')  // Additional check to make sure the / mark does not get entered in.
            {
                isInvalid2 = true;
            }

            if (isInvalid2)
            {
                e.Handled = true;
            }
        } // End of tbxValue1_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Blank text clears displayV1 and keeps the stored Value1. Otherwise the normalised text
        /// from CheckValueEntryFormat replaces the box content and is stored.
        /// </summary>
        private void tbxValue1_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tbxValue1.Text.Trim()) == true)//If no entry has been made
            {
                Filled.displayV1 = false;
            }
            else
            {
                string v1 = _values[0].Text;
                string v2 = CheckValueEntryFormat(_values[0], v1);

                if (updateDictionary)
                {
                    UpdateItemsInConfigDict("Value1", v2);
                }
                
                Filled.displayV1 = true;
            }
        } // End of tbxValue1_Leave(object sender, EventArgs e)
        #endregion Value1

        #region Volt2
        // This region contains the event handlers for the Gauge Volt2 text box.
        private void tbxVolt2_TextChanged(object sender, EventArgs e)
        {

        }// End of tbxVolt2_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// Same filter as sense volt 1; Enter moves on to display value 2.
        /// </summary>
        private void tbxVolt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow only digits (0-9), control keys and the decimal

            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // This will move focus to a non-readOnly box and since this is a WM_INPUT message
            // it is not marked as handled and therefore this key press WILL show up in the new box.

            if (e.KeyChar == (char)Keys.Back)
                return;

            if (e.KeyChar == (char)Keys.Enter)
            {
                _values[1].Focus();
            }

            //Check to see if a decimal has been entered already 
            if (e.KeyChar == '.' && ((sender as TextBox).Text.IndexOf('.')) > -1)
            {
                e.Handled = true;
            }
        } // End of tbxVolt2_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Mirrors tbxVolt1_Leave for point 2, using the Volt2 key.
        /// </summary>
        private void tbxVolt2_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_volts[1].Text.Trim()) == true)
            {
                Filled.gaugeV2 = false;
            }
            else
            {
                string s1 = _volts[1].Text;
                string s2 = CheckVoltEntryFormat(_volts[1], s1);

                if (updateDictionary)
                {
                    UpdateItemsInConfigDict("Volt2", s2);
                }
                
                Filled.gaugeV2 = true;
            }
        } // End of tbxVolt2_Leave(object sender, EventArgs e)

        /// <summary>
        /// Reads the same PNOLA element, analogNo + 1, as the volt 1 autofill. Each point therefore
        /// takes the reading current at the moment of its own double-click.
        /// </summary>
        private void tbxVolt2_DoubleClick(object sender, EventArgs e)
        {

            if (SerialRoutine.globalRef.comPort.IsOpen == true)
            {

                DialogResult voltInput;
                voltInput = MessageBox.Show("Retrieving volts value from RS11.\r\n Do you wish to continue?", "Autofill Sense 2 Volts", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (voltInput == DialogResult.Yes)
                {
                    // This is just for initializing purposes the value is not SAVED in the RS11 ONLY updated in the LABEL DISPLAY
                    string vltCurrentValue = GlobalClass.PNOLA[analogNo + 1];
                    tbxVolt2.Text = vltCurrentValue;
                }

                if (voltInput == DialogResult.No)
                {
                    tbxVolt2.Focus();
                }
            }

        } // End of tbxVolt2_DoubleClick(object sender, EventArgs e)
        #endregion Volt2

        #region Value2
        // This region contains the event handlers for the Display Value2 text box.
        private void tbxValue2_TextChanged(object sender, EventArgs e)
        {
        } // End of tbxValue2_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// Same character rules as display value 1; Enter moves focus to the Calc button.
        /// </summary>
        private void tbxValue2_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool isInvalid = false;
            bool isInvalid2 = false;
            bool isInvalid3 = false;

            if (e.KeyChar == (char)Keys.Back)
                return;

            // This will move focus to a non-readOnly box and since this is a WM_INPUT message
            // it is not marked as handled and therefore this key press WILL show up in the new box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnCalc.Focus();
            }

            if (e.KeyChar == '.' & (!(tbxValue2.Text.Length == 0)) & (tbxValue2.Text.IndexOfAny(new char[] { '.', ',' }) > -1))
            {
                isInvalid = true;
            }

            if (e.KeyChar == ',' & (!(tbxValue2.Text.Length == 0)) & (tbxValue2.Text.IndexOfAny(new char[] { '.', ',' }) > -1))
            {
                isInvalid3 = true;
            }

            if (tbxValue2.Text.Length > 0 && e.KeyChar == '-' && tbxValue2.Text.Contains("-"))
            {
                isInvalid2 = true;
            }

            if (e.KeyChar < ',' || e.KeyChar > '9' || isInvalid || isInvalid3)  // Allows only digits
            {
                isInvalid2 = true;
            }

            if (e.KeyChar == '/')  // Additional check to make sure the / mark does not get entered in.
            {
                isInvalid2 = true;
            }

            if (isInvalid2)
            {
                e.Handled = true;
            }
        } // End of tbxValue2_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Mirrors tbxValue1_Leave for point 2, using the Value2 key.
        /// </summary>
        private void tbxValue2_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_values[1].Text.Trim()) == true)
            {
                Filled.displayV2 = false;
            }
            else
            {
                string v1 = _values[1].Text;
                string v2 = CheckValueEntryFormat(_values[1], v1);

                if (updateDictionary)
                {
                    UpdateItemsInConfigDict("Value2", v2);
                }
                
                Filled.displayV2 = true;
            }
        } // End of tbxValue2_Leave(object sender, EventArgs e)
        #endregion Value2

        #region Alarm
        // This region contains the event handlers for the Alarm threshold text box.
        private void tbxAlarm_TextChanged(object sender, EventArgs e)
        {
        } // End of tbxAlarm_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// Allows digits, control keys and a single '.', and the designer caps the text at four
        /// characters. Enter moves focus to Send.
        /// </summary>
        private void tbxAlarm_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow only digits (0-9), control keys and the decimal
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Back)
                return;

            if (e.KeyChar == (char)Keys.Enter)
            {
                btnUpdate.Focus();
            }

            //Check to see if a decimal has been entered already 
            if (e.KeyChar == '.' && ((sender as TextBox).Text.IndexOf('.')) > -1)
            {
                e.Handled = true;
            }
        } // End of tbxAlarm_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Stores the text as it stands, even when empty, without the trimming or format checks the
        /// other boxes use. SentAlarmCommand later reads AlarmValue from the entry, not from this
        /// box.
        /// </summary>
        private void tbxAlarm_Leave(object sender, EventArgs e)
        {
            if (updateDictionary)
            {
                UpdateItemsInConfigDict("AlarmValue", tbxAlarm.Text);
            }
        } // End of tbxAlarm_Leave(object sender, EventArgs e)
        #endregion Alarm
        #endregion Text Box Event Handlers

        /// <summary>
        /// Skips the calculation while the column label reads "(Off)".
        /// </summary>
        public void btnCalc_Click(object sender, EventArgs e)
        {
            if (lblAnalog.Text != "(Off)")
            {
                CalcValues();
            }

        }// End of btnCalc_Click(object sender, EventArgs e)

        /// <summary>
        /// Calculates the calibration from the stored entry, not from the text boxes, so an edit
        /// counts only after its Leave handler has run. Temperature fields are shifted to Kelvin,
        /// the two points give slope and intercept, and the field's factor scales these into a
        /// multiplier and an offset. The control value and the final multiplier then come back from
        /// ProcessAnalogData. float.Parse throws on an entry that is empty or not a number.
        /// </summary>
        public void CalcValues()
        {

            // numberOfFields here is the last real field index, one below the off entry: 14, 13 or
            // 9.
            int numberOfFields;

            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                numberOfFields = 14;  // essentially Index 15 is the ----- and not used so just guard against selecting that one.
            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                numberOfFields = 13;  // essentially Index 14 is the ----- and not used so just guard against selecting that one.
            }
            else
            {
                numberOfFields = 9;
            }

            int idx = cbxField.SelectedIndex;

            // The guard checks the combo box selection, while the numbers below come from the
            // entry. A selection of -1 also passes.
            if (idx <= numberOfFields)
            {
                StringBuilder consoleOut = new StringBuilder();

                int fieldCheck = int.Parse(AnalogSettings.configs[analogNo]["FieldIndex"]);

                int unitsIndex = int.Parse(AnalogSettings.configs[analogNo]["UnitsIndex"]);
                float volt1 = float.Parse(AnalogSettings.configs[analogNo]["Volt1"], CultureInfo.InvariantCulture);
                float value1 = float.Parse(AnalogSettings.configs[analogNo]["Value1"], CultureInfo.InvariantCulture);
                float volt2 = float.Parse(AnalogSettings.configs[analogNo]["Volt2"], CultureInfo.InvariantCulture);
                float value2 = float.Parse(AnalogSettings.configs[analogNo]["Value2"], CultureInfo.InvariantCulture);

                // At this point we have all of our text values -- time to put them in there respective decimals/integers/floats so that we can begin
                // doing calculations.  We will do some for here ..then we will send the remaining ones to the processanalogdata class which
                // will actually do the majority of calculations.

                    // Convert to Kelvin for Temperature
                    if ((fieldCheck == 2) || (fieldCheck == 3) || (fieldCheck == 8))  // Temperature Conversion
                    {
                        // Fields 2, 3 and 8 are the temperatures. Celsius adds 273, so 100 gives
                        // 373. Fahrenheit uses 0.555 × F + 255, so 212 gives about 372.7 and 32
                        // about 272.8. Any other units index leaves dValue1 and dValue2 at their
                        // previous values.
                        switch (unitsIndex)
                        {
                            case 0:  // Celsius
                                dValue1 = value1 + 273;
                                dValue2 = value2 + 273;
                                break;  // Convert from CELSIUS to Kelvin

                            case 1:  // Fahrenheit 
                                dValue1 = (0.555f * value1) + 255f;
                                dValue2 = (0.555f * value2) + 255f;
                                break;  // Convert from FAHRENHEIT to Kelvin
                        }
                    }
                    else
                    {
                        // Non-temperature fields use the display values unchanged.
                        dValue1 = value1;
                        dValue2 = value2;
                    }

                    // The local fieldSelected hides the field of the same name. The factor comes
                    // from GlobalClass.factConvLookup under that label, and it is 1 when the
                    // label, "---" included, is not a key.
                    string fieldSelected = GetFieldFromIndex(fieldCheck, analogName);
                    fact_conv = GetFactorFromField(fieldSelected);

                    // Slope and intercept come from the two points (display value, volt) through
                    // the shared ProcessAnalogData.globalRef. Each result is written to the
                    // console and to extConsole under "Calculation Checks".
                    slope = ProcessAnalogData.globalRef.CalculateSlope(dValue1, dValue2, volt1, volt2);
                    string slopeOut = String.Format("{0} Slope Calc: {1}", analogName, slope.ToString());
                    Console.WriteLine(slopeOut);
                    extConsole.globalRef.Info(slopeOut, "Calculation Checks");


                    intercept = ProcessAnalogData.globalRef.CalculateIntercept(dValue1, volt1, slope);
                    string interceptOut = String.Format("{0} Intercept Calc: {1}", analogName, intercept.ToString());
                    Console.WriteLine(interceptOut);
                    extConsole.globalRef.Info(interceptOut, "Calculation Checks");


                    // A5 and A6 use their own multiplier calculation; every other column uses
                    // CalculateMultiplier.
                    if ((analogName == "A5") || (analogName == "A6"))
                    {
                        mult = ProcessAnalogData.globalRef.CalculateA5A6Multiplier(slope, fact_conv);
                    }
                    else
                    {
                        mult = ProcessAnalogData.globalRef.CalculateMultiplier(slope, fact_conv);
                    }
                    string multOut = String.Format("{0} multiplier Calc: {1}", analogName, mult.ToString());
                    extConsole.globalRef.Info(multOut, "Calculation Checks");

                    offset = ProcessAnalogData.globalRef.CalculateOffset(intercept, fact_conv);
                    string offsetOut = String.Format("{0} Offset Calc: {1}", analogName, offset.ToString());
                    Console.WriteLine(offsetOut);
                    extConsole.globalRef.Info(offsetOut, "Calculation Checks");

                    // The processor's AnalogName is set to the label text before the control bit
                    // is computed, and GetMultRnd is read after it. The number UpdateAnalogData
                    // sends as the multiplier is this one, cast to short, while mult is only
                    // recorded.
                    ProcessAnalogData.globalRef.AnalogName = lblAnalog.Text;
                    control = ProcessAnalogData.globalRef.CalculateControlBit(mult);
                    string controlOut = String.Format("{0} Control Bit: {1}", analogName, control.ToString());
                    Console.WriteLine(controlOut);
                    extConsole.globalRef.Info(controlOut, "Calculation Checks");

                    multiplier = ProcessAnalogData.globalRef.GetMultRnd();
                    string multiplierOut = String.Format("{0} Multiplier after Control Bit Calc: {1}", analogName, multiplier.ToString());
                    Console.WriteLine(multiplierOut);
                    extConsole.globalRef.Info(multiplierOut, "Calculation Checks");

                    consoleOut.Append("mult Result: " + multiplier.ToString() +
                                      "  ErrorFind: " + errorFind.ToString() +
                                      "control Bit: " + control.ToString() + "\r\n");

                    // Updates the CalcSet variable to deliniate that the calculation routine has be run.
                    CalcSet = true;

                    // Update the House Details with the recently and successfully Calculated Values
                    UpdateItemsInHouseDetailDict(analogNo, slope.ToString(), "M");
                    // Stored as text. Slope, intercept, offset, multiplier and control use
                    // ToString in the current culture's format, and mult uses three decimals, so
                    // 1.23456 becomes "1.235".
                    UpdateItemsInHouseDetailDict(analogNo, intercept.ToString(), "B");
                    UpdateItemsInHouseDetailDict(analogNo, mult.ToString("0.000"), "Mult");
                    UpdateItemsInHouseDetailDict(analogNo, offset.ToString(), "X");
                    UpdateItemsInHouseDetailDict(analogNo, multiplier.ToString(), "Y");
                    UpdateItemsInHouseDetailDict(analogNo, control.ToString(), "Z");

                    // Update the house details window if it is open with the newly calculated values.
                    if (Form1.globalRef.detailOpened == true)
                    {
                        Form1.globalRef.detailed.UpdateValues();
                    }
                    // Each detail window that is open is refreshed so it shows the values just
                    // stored.
                    if (Form1.globalRef.custDetailOpened == true)
                    {
                        Form1.globalRef.custDisp.UpdateValues();
                    }

            }
        }  // End of CalcValues()

        /// <summary>
        /// True only when all four calibration boxes were last left with text. The units and field
        /// flags play no part.
        /// </summary>
        public bool CalcChecked()
        {
            if ((Filled.gaugeV1 == true) && (Filled.gaugeV2 == true) && (Filled.displayV1 == true) && (Filled.displayV2 == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }  // End of CalcChecked()

        /// <summary>
        /// UpdateAnalogData uses the second character as the EEPROM record id, and Substring(1,1)
        /// needs at least two characters.
        /// </summary>
        public string AnalogName     // OK, bad name I know...
        {
            get { return analogName; }
            set { analogName = value; }
        }// End of AnalogName

        public string PortStbd     // OK, bad name I know...
        {
            get
            {
                return portStbd;
            }
            set
            {
                portStbd = value;
            }
        }// End of PortStbd

        /// <summary>
        /// Index into AnalogSettings.configs, GlobalClass.calcs and the PNOLA autofill.
        /// UpdateAnalogData may replace it from the hidden label when it turns a column off.
        /// </summary>
        public byte AnalogNo
        {
            get { return analogNo; }
            set { analogNo = value; }
        }

        public string FieldSelected
        {
            get { return fieldSelected; }
            set { fieldSelected = value; }
        }


        // Boolean to identify if Update All processes is active.  True if Update All button was pressed
        // False if Update button at the Analog level was pressed.
        public bool UpdateAll
        {
            get { return _updateAll; }
            set { _updateAll = value; }
        }

        /// <summary>
        /// Lets callers suspend write-back in the same way SetupAnalogColumn does.
        /// </summary>
        public bool UpdateDictionary
        {
            get { return updateDictionary; }
            set { updateDictionary = value; }
        }

        /// <summary>
        /// The Send button always takes the single-column path, so the running command stream is
        /// stopped first and a reset prompt follows. Form1's status LED is set red before sending.
        /// </summary>
        public void btnUpdate_Click(object sender, EventArgs e)
        {
            _updateAll = false;
            Form1.globalRef.ledBulb1.Color = Color.Red;

            UpdateAnalogData();
        }

        /// <summary>
        /// Enables or disables Send on its owning thread; UpdateSendButtonStatus shows or hides it
        /// instead.
        /// </summary>
        public void UpdateButtonStatus(bool state)
        {
            if (btnUpdate.InvokeRequired)
            {
                updateControlBtnDelegate Delegate = new updateControlBtnDelegate(UpdateButtonStatus);
                btnUpdate.Invoke(Delegate, new object[] { state });
            }
            else
            {
                btnUpdate.Enabled = state;
            }
        }// End of UpdateButtonStatus(bool state)

        /// <summary>
        /// Sends the column's setup to the device in a fixed order, with short pauses between
        /// commands. For a field in range, the values are calculated, the sentence is set and
        /// turned on, capacity goes out for the level fields, the alarm goes out on alarm firmware,
        /// and multiplier, offset and control go last. An out-of-range field on supported firmware
        /// switches the column off instead. EEPROM firmware then also receives a text record of the
        /// user's entries.
        /// </summary>
        public void UpdateAnalogData()
        {
            // Define and check first and then fill out each variable we send.  This does this for the old style firmware as well as the new 
            // (depending on the boolean value).  
            // We will open the upated dictionary using the known variable of which analog item we are working on here as well.

            int fieldIndex = int.Parse(AnalogSettings.configs[analogNo]["FieldIndex"]);

            // UpdateAll runs skip both this stop and the reset prompt at the end; a 20 ms pause
            // follows the stop.
            if (!_updateAll)
            {
                CommandSendingRoutines.globalRef.StopCommand();
                Thread.Sleep(20);
            }

            int numberOfFields;

            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                numberOfFields = 14;
            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                numberOfFields = 13;
            }
            else
            {
                numberOfFields = 9;
            }

            // The limits are the last real field index per firmware, as in CalcValues: 14, 13 or
            // 9.
            if (fieldIndex <= numberOfFields)
            {
                // New order of operations:  1) Do some Calculations, 2) Send the appropriate fields for UpdateAll button, 3) Send the appropriate fields for Update button
                CalcValues();

                // The side sent is taken from the radio state at this moment, replacing whatever
                // the radio handlers left in portStbd.
                if (rbnPort.Checked)
                {
                    portStbd = "Port";
                }
                else
                {
                    portStbd = "Stbd";
                }


                // Each command is followed by a 50 ms sleep on the calling thread before the next
                // one is sent.
                CommandSendingRoutines.globalRef.SendSentenceSetCommand(analogNo, portStbd, fieldIndex);
                Thread.Sleep(50);

                CommandSendingRoutines.globalRef.TurnSentenceONCommand(analogNo, portStbd, fieldIndex, lblAnalog.Text);
                Thread.Sleep(50);

                // Fields 6, 10 and 11 are the fuel, water and oil levels, which also send a tank
                // capacity.
                if ((fieldIndex == 6) | (fieldIndex == 10) | (fieldIndex == 11))
                {
                    SentCapacityCommand();
                }

                // Alarm values go out only on alarm firmware, after any capacity and before the
                // calibration numbers.
                if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    SentAlarmCommand();
                }


                // Casting the float multiplier to short drops the fraction, so 12.7 becomes 12.
                CommandSendingRoutines.globalRef.MultCommand(analogNo, (short)multiplier);
                Thread.Sleep(50);

                CommandSendingRoutines.globalRef.OffsetCommand(analogNo, offset);
                Thread.Sleep(50);

                CommandSendingRoutines.globalRef.ControlByteCommand(analogNo, control);
                Thread.Sleep(50);

            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // This routine sets that the analogData for this column is off for this firmware..A2, AII, B2, and BII.
                // In actuality they would be ON because of the board hardwiring, but they are all off from RSConfig.

                analogNo = Byte.Parse(MiscellaneousCommandRoutines.GetAnalogNoFromHiddenLabel(lblAnalogName.Text));  // Grab the analogNo from the hidden label
                // analogNo and analogName are replaced from the hidden label, so the EEPROM write
                // and the config save below use these values.
                analogName = MiscellaneousCommandRoutines.GetAnalogNameFromHiddenLabel(lblAnalogName.Text);

                // The off entry is the last item: 15 on EEPROM firmware, 14 otherwise (as in SetAnalogOff).
                cbxField.SelectedIndex = GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion) ? 15 : 14;
                // Selecting the off entry runs SelectedFieldSetup, which also stores the new
                // FieldIndex if write-back is on. The sentence command still carries the
                // fieldIndex read at the start.
                CommandSendingRoutines.globalRef.SendSentenceSetCommand(analogNo, portStbd, fieldIndex);
                Thread.Sleep(50);
            }

            // This section only applies if we are connected to the latest/new firmware.  If not it is ignored.
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // The EEPROM record is built from the boxes, not from the entry: the units index,
                // then volt and value for each point, then the alarm text, separated by ';' and
                // ended by '>'. For example, unit 1, points 0.5/10 and 4.5/90 and alarm "00" give
                // "1;0.5;10;4.5;90;00>". The id is the second character of analogName, "3" for
                // "A3".
                StringBuilder tempString = new StringBuilder();
                tempString.Append(cbxUnits.SelectedIndex.ToString() + ";");

                for (int i = 0; i < 2; ++i)
                {
                    string vt = _volts[i].Text;
                    string vl = _values[i].Text;

                    tempString.Append(vt + ";" + vl + ";");
                }

                tempString.Append(tbxAlarm.Text + ">");

                Console.WriteLine("EEPROM Saved for {0}:  {1}", analogName, tempString.ToString());
                CommandSendingRoutines.globalRef.WriteToEEPROMCommand(tempString.ToString(), analogName.Substring(1,1));

            }

            //When updating a single analog column we will have to go through and do another RESET of the controller to make the change take affect.
            if (!_updateAll)
            {
                // Only a Yes answer sends the reset, raises BTerminal and saves the column's
                // settings to the config file. No leaves the device unreset and the file unsaved.
                DialogResult input;
                input = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (input == DialogResult.Yes)
                {
                    CommandSendingRoutines.globalRef.ResetCommand();

                    // Trigger the BTerminal routine to re-open the com port
                    GlobalClass.BTerminal = true;

                    RS11ConfigFileClass.SaveAnalogSettings(analogNo);

                }
            }
        } // End of updateAnalogData()

        #region some delegate methods to update the controls

        /// <summary>
        /// Shows or hides Send, re-running through Invoke when called from another thread.
        /// </summary>
        private void UpdateSendButtonStatus(bool state)
        {
            if (btnUpdate.InvokeRequired)
            {
                updateButtonStatusDelegate Delegate = new updateButtonStatusDelegate(UpdateSendButtonStatus);
                btnUpdate.Invoke(Delegate, new object[] { state });
            }
            else
            {
                btnUpdate.Visible = state;
            }
        }

        /// <summary>
        /// The radio, volt and value status wrappers below share one pattern. Called from another
        /// thread, each re-runs itself through Invoke, which waits for completion; otherwise it
        /// sets Enabled directly.
        /// </summary>
        private void UpdatePortRadioButtonStatus(bool state)
        {
            if (rbnPort.InvokeRequired)
            {
                updatePort_StbdStatusDelegate Delegate = new updatePort_StbdStatusDelegate(UpdatePortRadioButtonStatus);
                rbnPort.Invoke(Delegate, new object[] { state });
            }
            else
            {
                rbnPort.Enabled = state;
            }
        }

        private void UpdateStbdRadioButtonStatus(bool state)
        {
            if (rbnStbd.InvokeRequired)
            {
                updatePort_StbdStatusDelegate Delegate = new updatePort_StbdStatusDelegate(UpdateStbdRadioButtonStatus);
                rbnPort.Invoke(Delegate, new object[] { state });
            }
            else
            {
                rbnStbd.Enabled = state;
            }
        }

        private void UpdateVolt1TBXStatus(bool state)
        {
            if (tbxVolt1.InvokeRequired)
            {
                updateValue_VoltTextStatusDelegate Delegate = new updateValue_VoltTextStatusDelegate(UpdateVolt1TBXStatus);
                tbxVolt1.Invoke(Delegate, new object[] { state });
            }
            else
            {
                tbxVolt1.Enabled = state;
            }
        }

        private void UpdateVolt2TBXStatus(bool state)
        {
            if (tbxVolt2.InvokeRequired)
            {
                updateValue_VoltTextStatusDelegate Delegate = new updateValue_VoltTextStatusDelegate(UpdateVolt2TBXStatus);
                tbxVolt2.Invoke(Delegate, new object[] { state });
            }
            else
            {
                tbxVolt2.Enabled = state;
            }
        }

        private void UpdateValue1TBXStatus(bool state)
        {
            if (tbxValue1.InvokeRequired)
            {
                updateValue_VoltTextStatusDelegate Delegate = new updateValue_VoltTextStatusDelegate(UpdateValue1TBXStatus);
                tbxValue1.Invoke(Delegate, new object[] { state });
            }
            else
            {
                tbxValue1.Enabled = state;
            }
        }

        private void UpdateValue2TBXStatus(bool state)
        {
            if (tbxValue2.InvokeRequired)
            {
                updateValue_VoltTextStatusDelegate Delegate = new updateValue_VoltTextStatusDelegate(UpdateValue2TBXStatus);
                tbxValue2.Invoke(Delegate, new object[] { state });
            }
            else
            {
                tbxValue2.Enabled = state;
            }
        }

        /// <summary>
        /// The text wrappers set a box's Text on its owning thread. As with a direct Text
        /// assignment, nothing is stored in the entry until the box is left.
        /// </summary>
        private void UpdateVolt1TBXValue(string text)
        {
            if (tbxVolt1.InvokeRequired)
            {
                updateValue_VoltTextValueDelegate Delegate = new updateValue_VoltTextValueDelegate(UpdateVolt1TBXValue);
                tbxVolt1.Invoke(Delegate, new object[] { text });
            }
            else
            {
                tbxVolt1.Text = text;
            }
        }

        private void UpdateValue1TBXValue(string text)
        {
            if (tbxValue1.InvokeRequired)
            {
                updateValue_VoltTextValueDelegate Delegate = new updateValue_VoltTextValueDelegate(UpdateValue1TBXValue);
                tbxValue1.Invoke(Delegate, new object[] { text });
            }
            else
            {
                tbxValue1.Text = text;
            }
        }

        private void UpdateVolt2TBXValue(string text)
        {
            if (tbxVolt2.InvokeRequired)
            {
                updateValue_VoltTextValueDelegate Delegate = new updateValue_VoltTextValueDelegate(UpdateVolt2TBXValue);
                tbxVolt2.Invoke(Delegate, new object[] { text });
            }
            else
            {
                tbxVolt2.Text = text;
            }
        }

        private void UpdateValue2TBXValue(string text)
        {
            if (tbxValue2.InvokeRequired)
            {
                updateValue_VoltTextValueDelegate Delegate = new updateValue_VoltTextValueDelegate(UpdateValue2TBXValue);
                tbxValue2.Invoke(Delegate, new object[] { text });
            }
            else
            {
                tbxValue2.Text = text;
            }
        }

        /// <summary>
        /// Disabling also writes "00", so a disabled alarm box always shows "00", and that text
        /// then goes into the EEPROM record.
        /// </summary>
        public void UpdateAlarmTBXStatus(bool state)
        {
            if (tbxAlarm.InvokeRequired)
            {
                updateValue_VoltTextStatusDelegate Delegate = new updateValue_VoltTextStatusDelegate(UpdateAlarmTBXStatus);
                tbxAlarm.Invoke(Delegate, new object[] { state });
            }
            else
            {
                tbxAlarm.Enabled = state;
                if (!state)
                {
                    tbxAlarm.Text = "00";
                }
            }
        }

        #endregion End of delegate methods


        /// <summary>
        /// Flips smoothingOn and the menu check mark together; no command is sent from here.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The action depends on whether the item is checked or not.
            if (smoothingOn)
            {
                toolStripMenuItem1.CheckState = CheckState.Unchecked;
                smoothingOn = false;
            }
            else
            {
                toolStripMenuItem1.CheckState = CheckState.Checked;
                smoothingOn = true;
            }

        }

        /// <summary>
        /// Maps A1 to A6 onto 0 to 5. Any other name gives 0, the same as A1.
        /// </summary>
        private byte GetAnalogNoFromLabelText(string p)
        {
            // This function gets the analog column/item number based on the name selected.

            switch (p)
            {
                case "A1":  // Turbo Boost, Port
                    return 0;
                case "A2":  // Tilt/Trim, Port
                    return 1;
                case "A3":  // Turbo Boost, Stbd
                    return 2;
                case "A4":  // Tilt/Trim Stbd
                    return 3;
                case "A5":  // Batt Volts, Port
                    return 4;
                case "A6":  // Batt Volts, Stbd
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of GetAnalogNoFromLabelText for 0 to 5; any other number gives "--".
        /// </summary>
        private string GetAnalogNameFromAnalogNo(byte p)
        {
            // This function gets the analog column/item name based on the number given.

            switch (p)
            {
                case 0:  // Turbo Boost, Port
                    return "A1";
                case 1:  // Tilt/Trim, Port
                    return "A2";
                case 2:  // Turbo Boost, Stbd
                    return "A3";
                case 3:  // Tilt/Trim Stbd
                    return "A4";
                case 4:  // Batt Volts, Port
                    return "A5";
                case 5:  // Batt Volts, Stbd
                    return "A6";
                default:
                    return "--";
            }
        }

        /// <summary>
        /// Divides a gallon figure by 0.26417, rounds to a whole number and pads it to four digits.
        /// For example, "10" gives 37.85…, which rounds to 38 and is returned as "0038". Math.Round
        /// without options rounds halves to even. The invariant-culture parse expects '.' as the
        /// decimal point.
        /// </summary>
        private string ConvertToLiters(string text)
        {
            double gallons = Double.Parse(text, CultureInfo.InvariantCulture);
            double convTable = Double.Parse("0.26417", CultureInfo.InvariantCulture);
            double calcTable = Math.Round(gallons / convTable, 0);
            string stripLiters = calcTable.ToString();

            return stripLiters.PadLeft(4, '0');
        }

        /// <summary>
        /// Selects the first field, which runs SelectedFieldSetup, then maps that field's text to 0
        /// to 5. Text that matches none of the six names gives 0.
        /// </summary>
        private int GetAnalogNoFromDefaultFieldValue()
        {
            // Current possible values
            int fNo = 0;
            cbxField.SelectedIndex = 0;

            string fName = cbxField.Text;

            switch (fName)
            {
                case "Turbo Boost (P)":
                    fNo = 0;
                    break;
                case "Tilt/Trim (P)":
                    fNo = 1;
                    break;
                case "Turbo Boost (S)":
                    fNo = 2;
                    break;
                case "Tilt/Trim (S)":
                    fNo = 3;
                    break;
                case "Batt Volts (P)":
                    fNo = 4;
                    break;
                case "Batt Volts (S)":
                    fNo = 5;
                    break;
                default:
                    fNo = 0;
                    break;
            }

            return fNo;

        }

        /// <summary>
        /// Compares a volt with the first comma-separated part of the full-scale entry,
        /// inclusively. With a first part of 5, "5" passes and "5.1" does not.
        /// </summary>
        private bool IsValueLessThanFullScale(string testVolts)
        {

            float v = float.Parse(testVolts, CultureInfo.InvariantCulture);

            string sVolts = GlobalClass.FullScaleLookup[analogName];
            string[] sValues = Regex.Split(sVolts, ",");
            float fVolts = float.Parse(sValues[0], CultureInfo.InvariantCulture);

            if (v <= fVolts)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Zero counts as not negative.
        /// </summary>
        private bool IsValueNegative(string testVolts)
        {
            float v = float.Parse(testVolts, CultureInfo.InvariantCulture);

            if (v < 0)  // Checks if the value is negative.
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// A label with no factor entry gives 1, so the multiplier and offset steps then use a
        /// factor of 1.
        /// </summary>
        private float GetFactorFromField(string fieldSelected)
        {
            // O.K. not pretty but you know what..It looks clear and readable enough so ..leave it.

            if (GlobalClass.factConvLookup.ContainsKey(fieldSelected))
            {
                string sFactor = GlobalClass.factConvLookup[fieldSelected];
                return (float)Double.Parse(sFactor, CultureInfo.InvariantCulture);
            }
            else
                return 1;
        }// End of GetFactorFromField(fieldSelected);

        /// <summary>
        /// Gives the label used as the factor key. Index 0 depends on the column: Turbo Boost for
        /// A1 and A3, Tilt/Trim for A2 and A4, and Batt Volts for A5 and A6. Indices outside 0 to
        /// 14, and index 0 with any other name, give "---".
        /// </summary>
        public string GetFieldFromIndex(int index, string name)
        {
            string fSelected = "---";

            switch (index)
            {
                case 0:  // Turbo Boost
                    switch (name)
                    {
                        case "A1":  // Turbo Boost P
                        case "A3":  // Turbo Boost S
                            fSelected = "Turbo Boost";
                            break;
                        case "A2":  // Tilt/Trim P
                        case "A4":  // Tilt/Trim S
                            fSelected = "Tilt/Trim";
                            break;
                        case "A5":  // Batt Volts P
                        case "A6":  // Batt Volts S
                            fSelected = "Batt Volts";
                            break;
                    }
                    break;
                case 1:  // Oil Press
                    fSelected = "Oil Press";
                    break;
                case 2:  // Oil Temp
                    fSelected = "Oil Temp";
                    break;
                case 3:  // Engine Temp
                    fSelected = "Engine Temp";
                    break;
                case 4:  // Cool Press
                    fSelected = "Cool Press";
                    break;
                case 5:  // Fuel Press
                    fSelected = "Fuel Press";
                    break;
                case 6:  // Fuel Level
                    fSelected = "Fuel Level";
                    break;
                case 7:  // Trans Oil Press
                    fSelected = "Trans Oil Press";
                    break;
                case 8:  // Trans Oil Temp
                    fSelected = "Trans Oil Temp";
                    break;
                case 9:  // Batt Amps
                    fSelected = "Batt Amps";
                    break;
                case 10: // Water Level
                    fSelected = "Water Level";
                    break;
                case 11: // Oil Level
                    fSelected = "Oil Level";
                    break;
                case 12: // Alt Volts
                    fSelected = "Alt Volts";
                    break;
                case 13: // Rudder
                    fSelected = "Rudder";
                    break;
                case 14: // TrimTab
                    fSelected = "Trim Tab";
                    break;
            }

            return fSelected;
        }// End of GetFieldFromIndex(int index, string name)

        /// <summary>
        /// Toggles the menu check mark and sends the matching smoothing command for this column;
        /// smoothingOn is left as it was.
        /// </summary>
        private void lblAnalog_DoubleClick(object sender, EventArgs e)
        {
            if (toolStripMenuItem1.Checked == true)
            {
                toolStripMenuItem1.Checked = false;
                CommandSendingRoutines.globalRef.SmoothCommand(analogNo, false);
            }
            else
            {
                toolStripMenuItem1.Checked = true;
                CommandSendingRoutines.globalRef.SmoothCommand(analogNo, true);
            }
        }

        /// <summary>
        /// Every write this control makes into AnalogSettings.configs[analogNo] goes through here,
        /// with the old and new values logged to the console. A FieldIndex change also asks Form1
        /// to refresh that column's dial text.
        /// </summary>
        private void UpdateItemsInConfigDict(string item, string update)
        {
            Console.WriteLine("Before updating \"{0}\" Dictionary entry is: {1}", item, AnalogSettings.configs[analogNo][item]);

            AnalogSettings.configs[analogNo][item] = update;

            // If this is a change in the Dictionary for the FieldIndex then we need to request the House Details form to update the Analog Dial Texts
            if (item == "FieldIndex")
            {
                Form1.globalRef.SetAnalogDialText(analogNo);  // Calls the one at Form1 which calls the one in the AnalogView...(weird..I know)
            }

            Console.WriteLine("After updating \"{0}\" Dictionary entry is: {1}", item, AnalogSettings.configs[analogNo][item]);
        }

        public void EnsureDictionaryIsUpdated()
        {
        }  // End of EnsureDictionaryIsUpdated()

        /// <summary>
        /// Maps the short codes used by CalcValues onto the keys of GlobalClass.calcs[analog]; an
        /// unknown code changes nothing.
        /// </summary>
        private void UpdateItemsInHouseDetailDict(int analog, string data, string item)
        {
            switch (item)
            {
                case "M":
                    GlobalClass.calcs[analog]["Slope"] = data;
                    break;
                case "B":
                    GlobalClass.calcs[analog]["Intercept"] = data;
                    break;
                case "Mult":
                    GlobalClass.calcs[analog]["Multiplier"] = data;
                    break;
                case "X":
                    GlobalClass.calcs[analog]["Offset(X)"] = data;
                    break;
                case "Y":
                    GlobalClass.calcs[analog]["Mult(Y)"] = data;
                    break;
                case "Z":
                    GlobalClass.calcs[analog]["Control(Z)"] = data;
                    break;
            }

        }// End of UpdateItemsInHouseDetailDict(string item, string update);

        /// <summary>
        /// Indices 0, 1 and 2 are fuel, water and oil, as used in SentCapacityCommand. The checked
        /// Port radio picks the PValue entry; otherwise the SValue entry is used.
        /// </summary>
        private string GetTankSizeForCapacity(int index)
        {
            string temp;

            if (rbnPort.Checked)
            {
                temp = GlobalClass.capacity[index]["PValue"];
            }
            else
            {
                temp = GlobalClass.capacity[index]["SValue"];
            }

            return temp;

        }

        /// <summary>
        /// Same side selection for the units text, which SentCapacityCommand compares with
        /// "Gallons".
        /// </summary>
        private string GetUnitsForCapacity(int index)
        {
            string temp;

            if (rbnPort.Checked)
            {
                temp = GlobalClass.capacity[index]["PUnits"];
            }
            else
            {
                temp = GlobalClass.capacity[index]["SUnits"];
            }

            return temp;

        }

       
        /// <summary>
        /// Opens a new capacity form for the current fluid and side. Field index 6 means Fuel, 10
        /// means Water, and any other index, which here is 11, means Oil. The properties are set
        /// before SetupFormSet, and Show opens the form modeless, so this returns at once.
        /// </summary>
        private void openCAPSetup()
        {
            fluid = new FuelCapSet();
            fluid.AnalogName = analogName;

            if (cbxField.SelectedIndex == 6)
            {
                fluid.FL_Caller = "Fuel";
            }
            else if (cbxField.SelectedIndex == 10)
            {
                fluid.FL_Caller = "Water";
            }
            else
            {
                fluid.FL_Caller = "Oil";
            }

            if (rbnPort.Checked)
            {
                fluid.Port_Stbd = "Port";
            }
            else
            {
                fluid.Port_Stbd = "Stbd";
            }

            fluid.SetupFormSet();
            fluid.Show();
        }

        /// <summary>
        /// Sends the tank capacity for the selected level field, converting a gallon figure to
        /// four-digit liters first. Flow firmware gets the four-digit quantity with its units, or
        /// "0000", "r" and false when the percent-only unit is chosen. Supported firmware gets the
        /// three-part value from SetupCapValue, or three "00" parts. Older firmware always sends
        /// the fuel capacity for the checked side.
        /// </summary>
        private void SentCapacityCommand()
        {
            string fluidQuantity;
            string fluidUnits;

            if (cbxField.SelectedIndex == 6)  // Fuel Level
            {
                fluidQuantity = GetTankSizeForCapacity(0);
                fluidUnits = GetUnitsForCapacity(0);
            }
            else if (cbxField.SelectedIndex == 10)  // Water Level
            {
                fluidQuantity = GetTankSizeForCapacity(1);
                fluidUnits = GetUnitsForCapacity(1);
            }
            else // Oil Level
            {
                fluidQuantity = GetTankSizeForCapacity(2);
                fluidUnits = GetUnitsForCapacity(2);
            }

            if (fluidUnits == "Gallons")
            {
                fluidQuantity = ConvertToLiters(fluidQuantity);
                fluidUnits = "Liters";
            }

            // At this point the fluid title has been translated LITERS if we need the UNITS 
            string[] fuelValue = new string[3];
            // SetupCapValue receives the quantity after any liter conversion and before the
            // four-digit padding below.
            fuelValue = ProcessAnalogData.globalRef.SetupCapValue(fluidQuantity, fluidUnits);
 

            if (GlobalClass.flowSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // Need to add the extra 0's at the front so that the the full size of the field in the RS11 is covered

                if (fluidQuantity.Length != 4)
                {
                    // Pads a short quantity to four characters, so "850" becomes "0850"; longer
                    // text is left as it is.
                    fluidQuantity = fluidQuantity.PadLeft(4, '0');
                }

                if (cbxField.SelectedIndex == 6)  // Fuel Level
                {
                    if (rbnPort.Checked)  // If PORT is checked
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand_updated("Port", fluidQuantity, fluidUnits, true);
                        }
                        else
                        {
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand_updated("Port", "0000", "r", false);
                        }
                    }
                    else  // If we get here STBD is checked so ...
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand_updated("Stbd", fluidQuantity, fluidUnits, true);
                        }
                        else
                        {
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand_updated("Stbd", "0000", "r", false);
                        }
                    }
                }

                if (cbxField.SelectedIndex == 10)  // Water Level
                {
                    if (rbnPort.Checked)  // If PORT is checked
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand_updated("Port", fluidQuantity, fluidUnits, true);
                        }
                        else
                        {
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand_updated("Port", "0000", "r", false);
                        }
                    }
                    else  // If we get here STBD is checked so ...
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand_updated("Stbd", fluidQuantity, fluidUnits, true);
                        }
                        else
                        {
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand_updated("Stbd", "0000", "r", false);
                        }
                    }
                }

                if (cbxField.SelectedIndex == 11)  // Oil Level
                {
                    if (rbnPort.Checked)  // If PORT is checked
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand_updated("Port", fluidQuantity, fluidUnits, true);
                        }
                        else
                        {
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand_updated("Port", "0000", "r", false);
                        }
                    }
                    else  // If we get here STBD is checked so ...
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand_updated("Stbd", fluidQuantity, fluidUnits, true);
                        }
                        else
                        {
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand_updated("Stbd", "0000", "r", false);
                        }
                    }
                }

            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {

                if (cbxField.SelectedIndex == 6)  // Fuel Level
                {
                    if (rbnPort.Checked)  // If PORT is checked
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand("Port", fuelValue);
                        }
                        else
                        {
                            // With the percent-only unit, three "00" parts are sent in place of a
                            // capacity.
                            fuelValue = new string[] { "00", "00", "00" }; 
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand("Port", fuelValue);
                        }
                    }
                    else  // If we get here STBD is checked so ...
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand("Stbd", fuelValue);
                        }
                        else
                        {
                            fuelValue = new string[] { "00", "00", "00" };
                            CommandSendingRoutines.globalRef.SendFuelCapacityCommand("Stbd", fuelValue);
                        }
                    }
                }

                if (cbxField.SelectedIndex == 10)  // Water Level
                {
                    if (rbnPort.Checked)  // If PORT is checked
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand("Port", fuelValue);
                        }
                        else
                        {
                            fuelValue = new string[] { "00", "00", "00" };
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand("Port", fuelValue);
                        }
                    }
                    else  // If we get here STBD is checked so ...
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand("Stbd", fuelValue);
                        }
                        else
                        {
                            fuelValue = new string[] { "00", "00", "00" };
                            CommandSendingRoutines.globalRef.SendWaterCapacityCommand("Stbd", fuelValue);
                        }
                    }
                }

                if (cbxField.SelectedIndex == 11)  // Oil Level
                {
                    if (rbnPort.Checked)  // If PORT is checked
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand("Port", fuelValue);
                        }
                        else
                        {
                            fuelValue = new string[] { "00", "00", "00" };
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand("Port", fuelValue);
                        }
                    }
                    else  // If we get here STBD is checked so ...
                    {
                        if (cbxUnits.SelectedIndex == 1)
                        {
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand("Stbd", fuelValue);
                        }
                        else
                        {
                            fuelValue = new string[] { "00", "00", "00" };
                            CommandSendingRoutines.globalRef.SendOilCapacityCommand("Stbd", fuelValue);
                        }
                    }
                }
            }
            else  // The old firmware analog column AI and AII
            {
                // Old firmware sends the fuel command for either side, whatever the field and
                // units index.
                if (rbnPort.Checked)  // If PORT is checked
                {
                    // Send the Tank Capacity info for Port
                    CommandSendingRoutines.globalRef.SendFuelCapacityCommand("Port", fuelValue);
                }
                else  // If we get here STBD is checked so ...
                {
                    // Send the Tank Capacity info for Stbd
                    CommandSendingRoutines.globalRef.SendFuelCapacityCommand("Stbd", fuelValue);
                }
            }
        }

        /// <summary>
        /// Builds the alarm command from the entry rather than from the controls. The stored
        /// AlarmValue, FieldIndex and UnitsIndex go through SetupAlarmValue together with
        /// analogName, and the two parts it returns are sent for this column. An unparsable
        /// FieldIndex or UnitsIndex makes int.Parse throw before anything is sent.
        /// </summary>
        private void SentAlarmCommand()
        {
            string alarmVal = AnalogSettings.configs[analogNo]["AlarmValue"];
            string[] alarmValues = new string[2];

            int fieldIndex = int.Parse(AnalogSettings.configs[analogNo]["FieldIndex"]);
            int unitsIndex = int.Parse(AnalogSettings.configs[analogNo]["UnitsIndex"]);

            alarmValues = ProcessAnalogData.globalRef.SetupAlarmValue(alarmVal, fieldIndex, unitsIndex, analogName);

            CommandSendingRoutines.globalRef.SendAlarmCommand(analogNo, alarmValues);

        }
    }
}
