using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    partial class Form1
    {
        private readonly string RPMTitle_port = "Port RPM x 1000";
        private readonly string RPMTitle_stbd = "Stbd RPM x 1000";
        private readonly string RPMDefault = "RPM Value";
        private readonly string FuelRateTitle_port = "Port Fuel Flow";
        private readonly string FuelRateTitle_stbd = "Stbd Fuel Flow";
        private readonly string FuelRateDefault = "liters/hour";
        private readonly string ToolTipForRPMSetupButton_port = "RPM/FLow Port Setup";
        private readonly string ToolTipForRPMSetupButton_stbd = "RPM/FLow Stbd Setup";
        private readonly string ToolTipForRPMSetupToggle = "Toggle between RPM Value and Engine Hours Value";
        private readonly string ToolTipForFFSetupButton_port = "Fuel Flow Port Setup";
        private readonly string ToolTipForFFSetupButton_stbd = "Fuel Flow Stbd Setup";
        private readonly string ToolTipForFFSetupToggle = "Toggle between 'liters/hour' and 'gallons/hour'";
        private readonly string rpmToolTip = "Enter PPR Value (001 -300) here.  Note: Entering \"000\" turns off RPM.";
        private readonly string flowToolTip = "Enter PPG/PPL Value (100 - 9999). Note: Entering \"0000\" turns off Flow";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AnalogDataEntry[] analogs = new AnalogDataEntry[6];
        public String[] countryCodeSettings = new String[3];
        public TachGauge[] rpmCtrl = new TachGauge[2];
        public AnalogDial[] dialCtl = new AnalogDial[6];
        public Button[] AnalogDials = new Button[6];

        RS11ConfigFileClass rs11Config = new RS11ConfigFileClass();
        CommandSendingRoutines cmdSend = new CommandSendingRoutines();
        MiscellaneousCommandRoutines mcr = new MiscellaneousCommandRoutines();
        ProcessQueryCommand pqc = new ProcessQueryCommand();
        ProcessAnalogVersions pav = new ProcessAnalogVersions();
        GlobalClass gc = new GlobalClass();
        RS11SettingsFileClass rsfc = new RS11SettingsFileClass();


        ProcessIncomingData pid = new ProcessIncomingData();

        public ComportSetup comPort = new ComportSetup();
        public DetailDisplay detailed = new DetailDisplay();
        public CustDetailDisplay custDisp = new CustDetailDisplay();
        public AboutBox1 about = new AboutBox1();
        public extConsole console = new extConsole();
        public progressBar progress = new progressBar();
        public SerialNo serNo = new SerialNo();
        public ADCCorrection adcNo = new ADCCorrection();
        public AddressingOptions addr = new AddressingOptions();
        public LoadConfigData load = new LoadConfigData();
        public SaveConfigData save = new SaveConfigData();
        public EEPROMClear eeprom = new EEPROMClear();
        public DictionaryViewer dictView = new DictionaryViewer();
        public RPMSetup rpmSet = new RPMSetup();
        public AnalogSetupForm dials = new AnalogSetupForm();
        public RS11DataHoldingViewer rs11Data = new RS11DataHoldingViewer();
        public RS11TestingViewer rs11Test = new RS11TestingViewer();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private AnalogDataEntry analogDataEntry1;
        private AnalogDataEntry analogDataEntry2;
        private AnalogDataEntry analogDataEntry3;
        private AnalogDataEntry analogDataEntry4;
        private AnalogDataEntry analogDataEntry5;
        private AnalogDataEntry analogDataEntry6;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilitesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbxPPR1;
        private System.Windows.Forms.TextBox tbxPPR1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxPPR2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbxInstance;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxStbdInst;
        private System.Windows.Forms.ComboBox cbxPortInst;
        private TermWindowControl termWindowControl1;
        public System.Windows.Forms.Button btnStop;
        public System.Windows.Forms.Button btnReset;
        public System.Windows.Forms.Button btnQuery;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem setupCOMportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inHouseDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        public System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem troubleshootingConsoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serializeUnitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDCCorrectionToolStripMenuItem;
        public System.Windows.Forms.Button btnInstUpdate_port;
        public System.Windows.Forms.Button btnInstUpdate_stbd;
        public System.Windows.Forms.Button btnPPR_stbd;
        public System.Windows.Forms.Button btnPPR_port;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripMenuItem updateAllToolStripMenuItem;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox gbxCurrSrc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbnA1On;
        private System.Windows.Forms.RadioButton rbnA1Off;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbnA4On;
        private System.Windows.Forms.RadioButton rbnA4Off;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbnA3On;
        private System.Windows.Forms.RadioButton rbnA3Off;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbnA2On;
        private System.Windows.Forms.RadioButton rbnA2Off;
        private System.Windows.Forms.ToolStripMenuItem addressOptionUpdateToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPPUnits_stbd;
        private System.Windows.Forms.RadioButton rbnGal_stbd;
        private System.Windows.Forms.RadioButton rbnLiter_stbd;
        private System.Windows.Forms.Panel pnlPPUnits_port;
        private System.Windows.Forms.RadioButton rbnGal_port;
        private System.Windows.Forms.RadioButton rbnLiter_port;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox gbxPPR2;
        public LedBulb ledBulb1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbnPortRPM;
        private System.Windows.Forms.RadioButton rbnStbdFlow;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbnStbdRPM;
        private System.Windows.Forms.RadioButton rbnPortFlow;
        private System.Windows.Forms.ToolStripMenuItem masterClearEEPROMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem developerUtilitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dictionaryViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkCalculationsToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TachGauge tachGauge2;
        private TachGauge tachGauge1;
        private AnalogDial analogDial6;
        private AnalogDial analogDial5;
        private AnalogDial analogDial4;
        private AnalogDial analogDial3;
        private AnalogDial analogDial2;
        private AnalogDial analogDial1;
        public System.Windows.Forms.Button btnToggle_port;
        public System.Windows.Forms.Button btnToggle_stbd;
        public System.Windows.Forms.Button btnSetup_stbd;
        public System.Windows.Forms.Button btnSetup_port;
        public System.Windows.Forms.Button btnDialSetup_A6;
        public System.Windows.Forms.Button btnDialSetup_A5;
        public System.Windows.Forms.Button btnDialSetup_A4;
        public System.Windows.Forms.Button btnDialSetup_A3;
        public System.Windows.Forms.Button btnDialSetup_A2;
        public System.Windows.Forms.Button btnDialSetup_A1;
        private System.Windows.Forms.Timer displayUpdateTimer;
        private System.Windows.Forms.ToolStripMenuItem displayHoldingCheckerToolStripMenuItem;
        private System.Windows.Forms.Button btnCurrSrcSend;
        private System.Windows.Forms.GroupBox gbxEngHrs;
        public System.Windows.Forms.Button btnEngHr_stbd;
        public System.Windows.Forms.Button btnEngHr_port;
        private System.Windows.Forms.TextBox tbxEHRValue_stbd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxEHRValue_port;
        private System.Windows.Forms.ToolStripMenuItem testingViewerUtilityToolStripMenuItem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStripMenuItem showDetailsToolStripMenuItem;

        #endregion
    }
}
