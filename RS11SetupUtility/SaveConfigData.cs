/*
 * Asks for a config filename and saves all current settings under it with a ".cfg" extension.
 * Callers set SavingConfigFileName and then call SetMode, which fills the text box; the value "No
 * File Selected!" falls back to "untitled". Save starts disabled and is enabled once the box is
 * clicked or edited. Saving looks for a same-named file in the config folder and asks before
 * overwriting. It then prepares settings on the main form through Form1.globalRef, writes them via
 * RS11ConfigFileClass and records the new filename.
 */
using RS11SetupUtility.Properties;
using System;
using System.IO;
using System.Windows.Forms;

namespace RS11SetupUtility
{
  public partial class SaveConfigData : Form
  {
    public bool isNewConfigFile = true;

    public bool isNewSave = true;

    private Form1 _saveConfig;

    /// <summary>
    /// Assigned in the constructor, so it refers to the most recently created instance.
    /// </summary>
    public static SaveConfigData globalRef;

    public string configFileSelected;

    private string savingConfigFilename;

    public string SavingConfigFileName
    {
      get
      {
        return savingConfigFilename;
      }
      set
      {
        savingConfigFilename = value;
      }
    }

    public SaveConfigData()
    {
      InitializeComponent();
      globalRef = this;
    }

    private void InitializeForm()
    {
      if (savingConfigFilename == "No File Selected!")
      {
        tbxFileName.Text = "untitled";
        return;
      }

      // Removes the dot and the three characters after it, so "pump.cfg" becomes "pump".
      string newFilnameWoExt = savingConfigFilename.Remove(savingConfigFilename.IndexOf("."), 4);
      tbxFileName.Text = newFilnameWoExt;
    }

    public void SetMode()
    {
      InitializeForm();
    }

    public Form1 SaveCONFIGset { get => _saveConfig; set => _saveConfig = value; }


    private void SaveConfigData_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The close goes ahead: a dialog opened with Show() is disposed by it.
    }


    private void btnSave_Click(object sender, EventArgs e)
    {
      string configFilename = tbxFileName.Text + ".cfg";
      SaveConfigFile(configFilename);

      // Runs whether or not the save went ahead, so declining an overwrite also hides the window.
      this.Hide();
    }
    private void SaveConfigFile(string fileName)
    {
      if (DoesFileExist(fileName))
      {
        DialogResult result = MessageBox.Show("Continuing will overwrite this config file.  Do you wish to continue?", "Confirm Overwrite Config Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // Answering No writes nothing and leaves the status label and GlobalClass.ConfigFileName
        // unchanged.
        if (result == DialogResult.Yes)
        {
          Form1.globalRef.SaveRPMInstSettings();

          // Numbers the six analog entries 0 to 5 by position and refreshes each one's dictionary
          // before the file is written.
          for (int j = 0; j < 6; j++)
          {
            Form1.globalRef.analogs[j].AnalogNo = (byte)j;
            Form1.globalRef.analogs[j].EnsureDictionaryIsUpdated();
          }

          RS11ConfigFileClass.SaveAllConfiguration(fileName);

          System.Windows.Forms.MessageBox.Show(String.Format("Settings Saved. "), "Confirm Saved Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
          Form1.globalRef.toolStripStatusLabel2.Text = fileName;
          GlobalClass.ConfigFileName = fileName;
        }
      }
      else
      {
        // A new file runs these form checks instead of the overwrite branch's instrument save and
        // analog refresh.
        Form1.globalRef.CheckInstanceValues();
        Form1.globalRef.CheckPPRTextboxes();

        RS11ConfigFileClass.SaveAllConfiguration(fileName);

        System.Windows.Forms.MessageBox.Show(String.Format("Settings Saved. "), "Confirm Saved Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
        Form1.globalRef.toolStripStatusLabel2.Text = fileName;
        GlobalClass.ConfigFileName = fileName;
      }
    }


    private bool DoesFileExist(string fileName)
    {
      int count = 0;
      //Get all files in Config folder
      string configPath = GlobalClass.commonFolder + "\\myRS11Setup_files\\";

      string[] allfiles = Directory.GetFiles(configPath);

      foreach (string cfgfile in allfiles)
      {
        string filename = Path.GetFileName(cfgfile);
        // Plain string equality is case-sensitive, so "Pump.cfg" does not match an existing
        // "pump.cfg".
        if (fileName == filename)
        {
          count++;
        }
      }

      if (count == 0)
      {
        return false;
      }

      return true;
    }
    private void tbxFileName_TextChanged(object sender, EventArgs e)
    {
      btnSave.Enabled = true;
    }

    private void tbxFileName_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 8) //if BACKSPACE is pressed
      {
        return;
      }

      // Enter only moves focus to Save, and the user must still press it to save.
      if (e.KeyChar == '\r') //if ENTER key is pressed
      {
        btnSave.Focus();   //Move to the next control with focus
      }
    }

    private void tbxFileName_Click(object sender, EventArgs e)
    {
      btnSave.Enabled = true;
    }
  }
}
