/*
 * A dialog for changing up to three device settings: address (0–251), device instance (0–252) and
 * system instance (0–15). Checking an option enables its digits-only box. Leaving a box
 * range-checks and zero-pads its text. OK sends one command per checked option through
 * CommandSendingRoutines.globalRef and then offers a device reset. User closes and Cancel only
 * hide the form, so one instance stays reachable through the static globalRef, and the main form
 * is re-enabled when the dialog is closed with the title-bar button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public class AddressingOptions : Form
    {
        /// <summary>
        /// Backing field for AddrOption. The handlers below reach the main form through
        /// Form1.globalRef, not through this field.
        /// </summary>
        private Form1 _addOptions;
        /// <summary>
        /// The constructor overwrites this on each new instance, so it always points to the most
        /// recently created dialog.
        /// </summary>
        public static AddressingOptions globalRef;

        /// <summary>
        /// These mirror each check box and are set in its CheckedChanged handler. btnOK_Click tests
        /// the check boxes directly.
        /// </summary>
        bool setAddrValue, setDevInst, setSysInst;
        /// <summary>
        /// These are set by the Leave checks: true after an in-range value and false after one over
        /// the limit. They start false.
        /// </summary>
        bool IsAddrValueCorrect, IsDeviceInstanceCorrect, IsSystemInstanceCorrect;

        private System.ComponentModel.IContainer components = null;
        private CheckBox cbxDevice;
        private CheckBox cbxAddress;
        private TextBox tbxDeviceInst;
        private Label label13;
        private Label label14;
        private TextBox tbxADDRValue;
        private CheckBox cbxSystem;
        private TextBox tbxSystemInst;
        private Label label1;
        private Button btnCancel;
        private Button btnOK;

        /// <summary>
        /// Sets globalRef so other forms can reach this instance. All three options start
        /// unchecked, and their text boxes start disabled.
        /// </summary>
        public AddressingOptions()
        {
            InitializeComponent();
            globalRef = this;
            cbxAddress.Checked = false;
            cbxDevice.Checked = false;
            cbxSystem.Checked = false;
        }

        /// <summary>
        /// Plain get/set over _addOptions with no validation.
        /// </summary>
        public Form1 AddrOption
        {
            get { return _addOptions; }
            set { _addOptions = value; }
        }

        /// <summary>
        /// A user's close (not exit or shutdown) only hides the dialog and cancels the close, so
        /// the same instance, and the one globalRef points to, stays usable. It also re-enables the
        /// main form, which is expected to be disabled while this dialog is open.
        /// </summary>
        private void AddressingOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit or system shutdown, fall through so
            // the form really closes instead of blocking exit.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            Form1.globalRef.Enabled = true;
            e.Cancel = true;
        }

        //****************************************************************
        private void cbxAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Checking an option enables its label and box and moves focus there so the technician
            // can type at once. Unchecking disables them again, and the OK handler then skips that
            // option.
            if (cbxAddress.Checked)
            {
                setAddrValue = true;
                label14.Enabled = true;
                tbxADDRValue.Enabled = true;
                // Focus only succeeds on an enabled control, so the box is enabled first.
                tbxADDRValue.Focus();
            }
            else
            {
                setAddrValue = false;
                label14.Enabled = false;
                tbxADDRValue.Enabled = false;
            }
        }
        private void tbxADDRValue_TextChanged(object sender, EventArgs e)
        {
        }
        private void tbxADDRValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) returns early, so it is the only non-digit key the box lets through.
            if (e.KeyChar == 8)
                return;
            // Enter moves focus to OK, which fires this box's Leave handler, so the value is
            // range-checked and padded before OK is pressed. Enter is then swallowed by the digit
            // test below.
            if (e.KeyChar == '\r')
                btnOK.Focus();
            // Any character outside '0'–'9' is marked handled and dropped, for example 'a', '-', a
            // space or the Enter character.
            if (e.KeyChar < '0' || e.KeyChar > '9' || e.KeyChar == 8)
                e.Handled = true;
        }
        private void tbxADDRValue_Leave(object sender, EventArgs e)
        {
            // 'A' selects the address limit of 251 and the address flag.
            CheckTextBoxItemFormat(tbxADDRValue, 'A');
        }

        //*******************************************************************
        private void cbxDevice_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same enable-and-focus pattern as the address option, using label13
            // and the device instance box.
            if (cbxDevice.Checked)
            {
                setDevInst = true;
                label13.Enabled = true;
                tbxDeviceInst.Enabled = true;
                tbxDeviceInst.Focus();
            }
            else
            {
                setDevInst = false;
                label13.Enabled = false;
                tbxDeviceInst.Enabled = false;
            }
        }
        private void tbxDeviceInst_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This filter is identical to the address box's: it passes digits and backspace, and Enter
        /// jumps to OK.
        /// </summary>
        private void tbxDeviceInst_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar == '\r')
                btnOK.Focus();
            if (e.KeyChar < '0' || e.KeyChar > '9' || e.KeyChar == 8)
                e.Handled = true;
        }
        private void tbxDeviceInst_Leave(object sender, EventArgs e)
        {
            // Any char other than 'A' selects the device limit of 252 and the device flag.
            CheckTextBoxItemFormat(tbxDeviceInst, 'D');
        }

        //*****************************************************************************
        private void cbxSystem_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same pattern again, using label1 and the system instance box.
            if (cbxSystem.Checked)
            {
                setSysInst = true;
                label1.Enabled = true;
                tbxSystemInst.Enabled = true;
                tbxSystemInst.Focus();
            }
            else
            {
                setSysInst = false;
                label1.Enabled = false;
                tbxSystemInst.Enabled = false;
            }
        }
        private void tbxSystemInst_TextChanged(object sender, EventArgs e)
        {
        }
        private void tbxSystemInst_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar == '\r')
                btnOK.Focus();
            if (e.KeyChar < '0' || e.KeyChar > '9' || e.KeyChar == 8)
                e.Handled = true;
        }
        private void tbxSystemInst_Leave(object sender, EventArgs e)
        {
            // System instance has its own check because both its limit (15) and its pad width (2)
            // differ.
            CheckSystemInstFormat();
        }

        //****************************************************************
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commands go out in the order address, device instance, system instance. Only checked
            // options are sent, using the box text as it stands.
            string addrValue;
            // An unchecked option is skipped even if its box still holds a value.
            if (cbxAddress.Checked)
            {
                // Clicking OK takes focus from the box first, so its Leave check will normally
                // have padded the text already.
                addrValue = tbxADDRValue.Text;
                CommandSendingRoutines.globalRef.AddressChangeCommand(addrValue);
            }
            string deviceInst;
            if (cbxDevice.Checked)
            {
                deviceInst = tbxDeviceInst.Text;
                CommandSendingRoutines.globalRef.DeviceInstanceChangingCommand(deviceInst);
            }
            string systemInst;
            if (cbxSystem.Checked)
            {
                systemInst = tbxSystemInst.Text;
                CommandSendingRoutines.globalRef.SystemInstanceChangingCommand(systemInst);
            }
            // The reset prompt appears even when no option is checked. GlobalClass.BTerminal is
            // set only after a Yes.
            DialogResult dialog = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Choosing No leaves the already-sent commands in place and skips the reset.
            if (dialog == System.Windows.Forms.DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears any pending command data, then hides the dialog instead of closing it.
            CommandSendingRoutines.globalRef.CommandData = string.Empty;
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Range-checks and zero-pads the address box ('A', limit 251) or the device instance box
        /// (any other char, limit 252). Text that does not parse gives 0, so an empty box passes
        /// and becomes "000". For example, "7" becomes "007".
        /// </summary>
        private void CheckTextBoxItemFormat(TextBox txtbx, char sender)
        {
            // Trimming first means padding works on the digits alone. A failed TryParse sets
            // itemValue to 0, which is why empty text passes.
            string tmp = txtbx.Text.Trim();
            int itemValue;
            int.TryParse(tmp, out itemValue);
            int limitValue;
            if (sender == 'A')
                limitValue = 251;
            else
                limitValue = 252;

            // Example: "252" typed in the address box is greater than 251, so it is rejected. The
            // same text in the device box equals its limit of 252 and passes.
            if (itemValue <= limitValue)
            {
                if (sender == 'A')
                    IsAddrValueCorrect = true;
                else
                    IsDeviceInstanceCorrect = true;

                // Padding applies to the trimmed text, not the parsed number. With digits only and
                // MaxLength 3, the result is always exactly three characters: "05" becomes "005"
                // and "250" stays "250".
                string value = tmp.PadLeft(3, '0');
                txtbx.Text = value;
            }
            else
            {
                // A value over the limit is replaced by the limit itself. Focus returns to the box
                // with the caret at the end.
                if (sender == 'A')
                {
                    MessageBox.Show(string.Format("Address Value cannot be greater than 251. "), "Invalid Address Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The flag stays false even though "251" is now in range. It only becomes true
                    // on the next Leave that passes the check.
                    txtbx.Text = "251";
                    IsAddrValueCorrect = false;
                }
                else
                {
                    MessageBox.Show(string.Format("Device Instance Value cannot be greater than 252. "), "Invalid Address Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtbx.Text = "252";
                    IsDeviceInstanceCorrect = false;
                }

                txtbx.Focus();
                txtbx.Select(txtbx.Text.Length, 0);
            }
        }
        /// <summary>
        /// Same rule for the system instance: the limit is 15 and the value is padded to two
        /// digits, so "5" becomes "05". MaxLength 2 keeps typed input at 99 or less.
        /// </summary>
        private void CheckSystemInstFormat()
        {
            // The system instance box is the only box this method handles, so no selector char is
            // needed.
            TextBox txtBox = tbxSystemInst;
            string tmp = txtBox.Text.Trim();
            int sysInstValue;
            int.TryParse(tmp, out sysInstValue);
            if (sysInstValue <= 15)
            {
                IsSystemInstanceCorrect = true;
                // With MaxLength 2 the result is exactly two characters, and "" becomes "00".
                string value = tmp.PadLeft(2, '0');
                txtBox.Text = value;
            }
            else
            {
                MessageBox.Show(string.Format("System Instance Value cannot be greater than 15. "), "Invalid Address Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Example: "16" shows the warning and becomes "15". The caret is placed after it.
                txtBox.Text = "15";
                IsSystemInstanceCorrect = false;
                txtBox.Focus();
                txtBox.Select(txtBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// components stays null unless the designer adds container-owned components, so the null
        /// check guards the Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every text box starts disabled, with a zeroed text ("000" or "00") whose length equals
        /// its MaxLength and pad width. Both buttons carry DialogResult.Cancel. Layout is suspended
        /// while the controls are configured and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxDevice = new CheckBox();
            this.cbxAddress = new CheckBox();
            this.tbxDeviceInst = new TextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.tbxADDRValue = new TextBox();
            this.cbxSystem = new CheckBox();
            this.tbxSystemInst = new TextBox();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // cbxDevice
            // 
            this.cbxDevice.AutoSize = true;
            this.cbxDevice.Location = new Point(18, 47);
            this.cbxDevice.Name = "cbxDevice";
            this.cbxDevice.Size = new Size(15, 14);
            this.cbxDevice.TabIndex = 65;
            this.cbxDevice.UseVisualStyleBackColor = true;
            this.cbxDevice.CheckedChanged += new EventHandler(this.cbxDevice_CheckedChanged);
            // 
            // cbxAddress
            // 
            this.cbxAddress.AutoSize = true;
            this.cbxAddress.Location = new Point(18, 26);
            this.cbxAddress.Name = "cbxAddress";
            this.cbxAddress.Size = new Size(15, 14);
            this.cbxAddress.TabIndex = 64;
            this.cbxAddress.UseVisualStyleBackColor = true;
            this.cbxAddress.CheckedChanged += new EventHandler(this.cbxAddress_CheckedChanged);
            // 
            // tbxDeviceInst
            // 
            this.tbxDeviceInst.Enabled = false;
            this.tbxDeviceInst.Location = new Point(217, 45);
            this.tbxDeviceInst.MaxLength = 3;
            this.tbxDeviceInst.Name = "tbxDeviceInst";
            this.tbxDeviceInst.Size = new Size(38, 20);
            this.tbxDeviceInst.TabIndex = 63;
            this.tbxDeviceInst.Text = "000";
            this.tbxDeviceInst.TextAlign = HorizontalAlignment.Center;
            this.tbxDeviceInst.TextChanged += new EventHandler(this.tbxDeviceInst_TextChanged);
            this.tbxDeviceInst.KeyPress += new KeyPressEventHandler(this.tbxDeviceInst_KeyPress);
            this.tbxDeviceInst.Leave += new EventHandler(this.tbxDeviceInst_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BorderStyle = BorderStyle.Fixed3D;
            this.label13.Enabled = false;
            this.label13.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(39, 47);
            this.label13.Name = "label13";
            this.label13.Size = new Size(172, 15);
            this.label13.TabIndex = 62;
            this.label13.Text = "Device Instance (000 - 252):";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BorderStyle = BorderStyle.Fixed3D;
            this.label14.Enabled = false;
            this.label14.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(39, 25);
            this.label14.Name = "label14";
            this.label14.Size = new Size(124, 15);
            this.label14.TabIndex = 61;
            this.label14.Text = "Address (000 - 251):";
            // 
            // tbxADDRValue
            // 
            this.tbxADDRValue.Enabled = false;
            this.tbxADDRValue.Location = new Point(167, 22);
            this.tbxADDRValue.MaxLength = 3;
            this.tbxADDRValue.Name = "tbxADDRValue";
            this.tbxADDRValue.Size = new Size(44, 20);
            this.tbxADDRValue.TabIndex = 60;
            this.tbxADDRValue.Text = "000";
            this.tbxADDRValue.TextAlign = HorizontalAlignment.Center;
            this.tbxADDRValue.TextChanged += new EventHandler(this.tbxADDRValue_TextChanged);
            this.tbxADDRValue.KeyPress += new KeyPressEventHandler(this.tbxADDRValue_KeyPress);
            this.tbxADDRValue.Leave += new EventHandler(this.tbxADDRValue_Leave);
            // 
            // cbxSystem
            // 
            this.cbxSystem.AutoSize = true;
            this.cbxSystem.Location = new Point(18, 68);
            this.cbxSystem.Name = "cbxSystem";
            this.cbxSystem.Size = new Size(15, 14);
            this.cbxSystem.TabIndex = 68;
            this.cbxSystem.UseVisualStyleBackColor = true;
            this.cbxSystem.CheckedChanged += new EventHandler(this.cbxSystem_CheckedChanged);
            // 
            // tbxSystemInst
            // 
            this.tbxSystemInst.Enabled = false;
            this.tbxSystemInst.Location = new Point(208, 66);
            this.tbxSystemInst.MaxLength = 2;
            this.tbxSystemInst.Name = "tbxSystemInst";
            this.tbxSystemInst.Size = new Size(33, 20);
            this.tbxSystemInst.TabIndex = 67;
            this.tbxSystemInst.Text = "00";
            this.tbxSystemInst.TextAlign = HorizontalAlignment.Center;
            this.tbxSystemInst.TextChanged += new EventHandler(this.tbxSystemInst_TextChanged);
            this.tbxSystemInst.KeyPress += new KeyPressEventHandler(this.tbxSystemInst_KeyPress);
            this.tbxSystemInst.Leave += new EventHandler(this.tbxSystemInst_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Enabled = false;
            this.label1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(39, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(158, 15);
            this.label1.TabIndex = 66;
            this.label1.Text = "System Instance (00 - 15):";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(166, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(55, 23);
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.Cancel;
            this.btnOK.Location = new Point(55, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(55, 23);
            this.btnOK.TabIndex = 69;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // AddressingOptions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(279, 144);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbxSystem);
            this.Controls.Add(this.tbxSystemInst);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxDevice);
            this.Controls.Add(this.cbxAddress);
            this.Controls.Add(this.tbxDeviceInst);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbxADDRValue);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "AddressingOptions";
            this.Text = "Address Options Updating";
            this.FormClosing += new FormClosingEventHandler(this.AddressingOptions_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
