namespace PMACStat {
    using System;
    
    
    /// <summary>
    ///Represents the main form.
    ///</summary>
    public partial class Form1 : System.Windows.Forms.Form {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.CMDTAB = new System.Windows.Forms.TabPage();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.RunStatusList = new System.Windows.Forms.ListBox();
            this.RunBatch = new System.Windows.Forms.Button();
            this.ViewBatch = new System.Windows.Forms.Button();
            this.LoadBatch = new System.Windows.Forms.Button();
            this.BackupItemsListBox = new System.Windows.Forms.CheckedListBox();
            this.Download = new System.Windows.Forms.Button();
            this.Upload = new System.Windows.Forms.Button();
            this.OutputListBox = new System.Windows.Forms.ListBox();
            this.label105 = new System.Windows.Forms.Label();
            this.StatusListBox = new System.Windows.Forms.ListBox();
            this.CMDRepeat = new System.Windows.Forms.Button();
            this.CMDClearResponseBox = new System.Windows.Forms.Button();
            this.ResponseLBox = new System.Windows.Forms.ListBox();
            this.CommandBox = new System.Windows.Forms.TextBox();
            this.BtnSelectDevice = new System.Windows.Forms.Button();
            this.tabMotor = new System.Windows.Forms.TabPage();
            this.cbMotorNumber = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.textBoxSRV28 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxSRV27 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.butBackup = new System.Windows.Forms.Button();
            this.butSaveDT = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.M7324OTDisable = new System.Windows.Forms.CheckBox();
            this.cbContinueOnDP = new System.Windows.Forms.CheckBox();
            this.cbDPLimitEna = new System.Windows.Forms.CheckBox();
            this.cbOvertravelDis = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBoxCS10 = new System.Windows.Forms.TextBox();
            this.textBoxCS08 = new System.Windows.Forms.TextBox();
            this.textBoxCS07 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxCS06 = new System.Windows.Forms.TextBox();
            this.textBoxCS05 = new System.Windows.Forms.TextBox();
            this.textBoxCS09 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.textBoxCS04 = new System.Windows.Forms.TextBox();
            this.textBoxCS03 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxCS02 = new System.Windows.Forms.TextBox();
            this.textBoxCS01 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbJogSpeedForRapid = new System.Windows.Forms.CheckBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.Settings00 = new System.Windows.Forms.CheckBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabIO = new System.Windows.Forms.TabPage();
            this.lbElapsedTime = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.lbLed7161 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed8 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButton7329 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.butEnableMotors = new System.Windows.Forms.Button();
            this.butKillMotors = new System.Windows.Forms.Button();
            this.lbLed7534 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButtonZReset = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton4thReset = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButtonYReset = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7533 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButtonXReset = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7532 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7531 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.lbLed7153 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7152 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7151 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7150 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7155 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7154 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.lbLed7156 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7120 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7119 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButton7320 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7115 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.lbButton7313 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7312 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7116 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.lbLed7109 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7110 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7111 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7113 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7117 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButton7322 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7321 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7311 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7310 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7308 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7307 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7306 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7118 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.lbLed7130 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7128 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7127 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7126 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7125 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7129 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.lbButton7302 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7107 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButton7301 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7106 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7105 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.lbButton7309 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7305 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7304 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7303 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.lbLed7101 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7103 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButton7317 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7318 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7316 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7102 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7114 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbButton7315 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7104 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7112 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lbButton7314 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7327 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7326 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbButton7325 = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.lbLed7132 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7131 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed7121 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLed1 = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.tabSpindle = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.butCalibrateSpindle = new System.Windows.Forms.Button();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.lCurrentOffset = new System.Windows.Forms.Label();
            this.butSetOrient = new System.Windows.Forms.Button();
            this.PosOrient = new System.Windows.Forms.Label();
            this.lbOrientButton = new RenvoMex.IndustrialCtrls.Buttons.LBButton();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lbEnterCurrent = new System.Windows.Forms.Label();
            this.tbSpindleCurrentValue = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PosM505 = new System.Windows.Forms.Label();
            this.spindleDriveComm1 = new SpindleDriveCommComp.SpindleDriveComm();
            this.butCalibrateSpindleCurrent = new System.Windows.Forms.Button();
            this.butEditCalibration = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.lbSpinSpeed = new RenvoMex.IndustrialCtrls.Knobs.LBKnob();
            this.label8 = new System.Windows.Forms.Label();
            this.butSpinStop = new System.Windows.Forms.Button();
            this.lMaxRPM = new System.Windows.Forms.Label();
            this.lSpinSpeed = new System.Windows.Forms.Label();
            this.lbLedSpinRev = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbMinSpin = new System.Windows.Forms.Label();
            this.lbLedSpinStop = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.butSpinFwd = new System.Windows.Forms.Button();
            this.lbLedSpinFwd = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.butSpinRev = new System.Windows.Forms.Button();
            this.tbSpinSpeed = new System.Windows.Forms.TextBox();
            this.tabJogHome = new System.Windows.Forms.TabPage();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.cbCaptureFlagS = new System.Windows.Forms.CheckBox();
            this.cbCaptureFlag4 = new System.Windows.Forms.CheckBox();
            this.cbCaptureFlagZ = new System.Windows.Forms.CheckBox();
            this.cbCaptureFlagY = new System.Windows.Forms.CheckBox();
            this.cbCaptureFlagX = new System.Windows.Forms.CheckBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.butZUCPos = new System.Windows.Forms.Button();
            this.butZTCPos = new System.Windows.Forms.Button();
            this.butMoveOut = new System.Windows.Forms.Button();
            this.butMoveIn = new System.Windows.Forms.Button();
            this.butDoTC = new System.Windows.Forms.Button();
            this.butTCRotCCW = new System.Windows.Forms.Button();
            this.butTCRotCW = new System.Windows.Forms.Button();
            this.butGoTo = new System.Windows.Forms.Button();
            this.cbTCNum = new System.Windows.Forms.ComboBox();
            this.butReleaseTool = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.cbExclude4thAxis = new System.Windows.Forms.CheckBox();
            this.butHomeA = new System.Windows.Forms.Button();
            this.butHomeEHW = new System.Windows.Forms.Button();
            this.butHomeZ = new System.Windows.Forms.Button();
            this.butHomeY = new System.Windows.Forms.Button();
            this.butHomeX = new System.Windows.Forms.Button();
            this.butHomeAll = new System.Windows.Forms.Button();
            this.butHomeTC = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.butSetSoftLimits = new System.Windows.Forms.Button();
            this.cbJogIncrement = new System.Windows.Forms.CheckBox();
            this.tbJogIncrement = new System.Windows.Forms.TextBox();
            this.tbJogLocation = new System.Windows.Forms.TextBox();
            this.butJogStop = new System.Windows.Forms.Button();
            this.butJogPlus = new System.Windows.Forms.Button();
            this.butJogMinus = new System.Windows.Forms.Button();
            this.butJogLocation = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.lbLed4thHome = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.rbAAxis = new System.Windows.Forms.RadioButton();
            this.lbLedZPosOT = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLedZNegOT = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLedYPosOT = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLedYNegOT = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLedXPosOT = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.lbLedXNegOT = new RenvoMex.IndustrialCtrls.Leds.LBLed();
            this.rbZAxis = new System.Windows.Forms.RadioButton();
            this.rbYAxis = new System.Windows.Forms.RadioButton();
            this.rbXAxis = new System.Windows.Forms.RadioButton();
            this.butHWJogEnable = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rbJogX1 = new System.Windows.Forms.RadioButton();
            this.rbJogX10 = new System.Windows.Forms.RadioButton();
            this.rbJogX100 = new System.Windows.Forms.RadioButton();
            this.rbJogFast = new System.Windows.Forms.RadioButton();
            this.lCounter2 = new System.Windows.Forms.Label();
            this.lCounter1 = new System.Windows.Forms.Label();
            this.tabDiagnostics = new System.Windows.Forms.TabPage();
            this.butCharTorque = new System.Windows.Forms.Button();
            this.cbContinuousCapture = new System.Windows.Forms.CheckBox();
            this.butOptions = new System.Windows.Forms.Button();
            this.butImportData = new System.Windows.Forms.Button();
            this.butClearPlot = new System.Windows.Forms.Button();
            this.cbAutoGather = new System.Windows.Forms.CheckBox();
            this.butGatherStop = new System.Windows.Forms.Button();
            this.butGatherStart = new System.Windows.Forms.Button();
            this.butPlot = new System.Windows.Forms.Button();
            this.butExportData = new System.Windows.Forms.Button();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.vsbDiagnostic = new System.Windows.Forms.VScrollBar();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.RBConnect = new System.Windows.Forms.RadioButton();
            this.RBClose = new System.Windows.Forms.RadioButton();
            this.groupBoxConnect = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Pos1 = new SafeControls.SafeLabel();
            this.Pos3 = new SafeControls.SafeLabel();
            this.Pos2 = new SafeControls.SafeLabel();
            this.Pos4 = new SafeControls.SafeLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BIGA = new SafeControls.SafeLabel();
            this.labelZUnits = new System.Windows.Forms.Label();
            this.labelYUnits = new System.Windows.Forms.Label();
            this.labelXUnits = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BIGZ = new SafeControls.SafeLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.BIGY = new SafeControls.SafeLabel();
            this.BIGX = new SafeControls.SafeLabel();
            this.label25 = new System.Windows.Forms.Label();
            this.BIGH = new SafeControls.SafeLabel();
            this.InchMetricButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Vel1 = new SafeControls.SafeLabel();
            this.Vel3 = new SafeControls.SafeLabel();
            this.Vel2 = new SafeControls.SafeLabel();
            this.Vel4 = new SafeControls.SafeLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Err1 = new SafeControls.SafeLabel();
            this.Err3 = new SafeControls.SafeLabel();
            this.Err2 = new SafeControls.SafeLabel();
            this.Err4 = new SafeControls.SafeLabel();
            this.label110 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.RotBuff = new SafeControls.SafeLabel();
            this.groupBox5 = new SafeControls.SafeGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RotQueue = new SafeControls.SafeLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.FeedratePct = new SafeControls.SafeLabel();
            this.Feedrate = new SafeControls.SafeLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new SafeControls.SafeToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripConnect = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.BIGTC = new SafeControls.SafeLabel();
            this.labelFeedrate = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.BIGF = new SafeControls.SafeLabel();
            this.label82 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.BIGS = new SafeControls.SafeLabel();
            this.BIGTOOL = new SafeControls.SafeLabel();
            this.BIGSTOP = new SafeControls.SafeLabel();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Index1 = new SafeControls.SafeLabel();
            this.Index3 = new SafeControls.SafeLabel();
            this.Index2 = new SafeControls.SafeLabel();
            this.Index4 = new SafeControls.SafeLabel();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.butAbort = new System.Windows.Forms.Button();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.CMDTAB.SuspendLayout();
            this.tabMotor.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabIO.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabSpindle.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabJogHome.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabDiagnostics.SuspendLayout();
            this.groupBoxConnect.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.CMDTAB);
            this.tabControl1.Controls.Add(this.tabMotor);
            this.tabControl1.Controls.Add(this.tabIO);
            this.tabControl1.Controls.Add(this.tabSpindle);
            this.tabControl1.Controls.Add(this.tabJogHome);
            this.tabControl1.Controls.Add(this.tabDiagnostics);
            this.tabControl1.Location = new System.Drawing.Point(5, 142);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(785, 407);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Layout += new System.Windows.Forms.LayoutEventHandler(this.tabControl1_Layout);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            // 
            // CMDTAB
            // 
            this.CMDTAB.Controls.Add(this.progressBar1);
            this.CMDTAB.Controls.Add(this.RunStatusList);
            this.CMDTAB.Controls.Add(this.RunBatch);
            this.CMDTAB.Controls.Add(this.ViewBatch);
            this.CMDTAB.Controls.Add(this.LoadBatch);
            this.CMDTAB.Controls.Add(this.BackupItemsListBox);
            this.CMDTAB.Controls.Add(this.Download);
            this.CMDTAB.Controls.Add(this.Upload);
            this.CMDTAB.Controls.Add(this.OutputListBox);
            this.CMDTAB.Controls.Add(this.label105);
            this.CMDTAB.Controls.Add(this.StatusListBox);
            this.CMDTAB.Controls.Add(this.CMDRepeat);
            this.CMDTAB.Controls.Add(this.CMDClearResponseBox);
            this.CMDTAB.Controls.Add(this.ResponseLBox);
            this.CMDTAB.Controls.Add(this.CommandBox);
            this.CMDTAB.Controls.Add(this.BtnSelectDevice);
            this.CMDTAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CMDTAB.ForeColor = System.Drawing.Color.Transparent;
            this.CMDTAB.Location = new System.Drawing.Point(4, 22);
            this.CMDTAB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CMDTAB.Name = "CMDTAB";
            this.CMDTAB.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CMDTAB.Size = new System.Drawing.Size(777, 381);
            this.CMDTAB.TabIndex = 3;
            this.CMDTAB.Text = "Cmd";
            this.CMDTAB.ToolTipText = "Send commands to the Delta Tau board";
            this.CMDTAB.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 359);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(755, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 23;
            // 
            // RunStatusList
            // 
            this.RunStatusList.FormattingEnabled = true;
            this.RunStatusList.Location = new System.Drawing.Point(542, 193);
            this.RunStatusList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RunStatusList.Name = "RunStatusList";
            this.RunStatusList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RunStatusList.Size = new System.Drawing.Size(218, 160);
            this.RunStatusList.TabIndex = 22;
            // 
            // RunBatch
            // 
            this.RunBatch.Enabled = false;
            this.RunBatch.ForeColor = System.Drawing.Color.Black;
            this.RunBatch.Location = new System.Drawing.Point(416, 251);
            this.RunBatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RunBatch.Name = "RunBatch";
            this.RunBatch.Size = new System.Drawing.Size(120, 24);
            this.RunBatch.TabIndex = 21;
            this.RunBatch.Text = "Run Batch File";
            this.RunBatch.UseVisualStyleBackColor = true;
            this.RunBatch.Click += new System.EventHandler(this.RunBatch_Click);
            // 
            // ViewBatch
            // 
            this.ViewBatch.Enabled = false;
            this.ViewBatch.ForeColor = System.Drawing.Color.Black;
            this.ViewBatch.Location = new System.Drawing.Point(416, 222);
            this.ViewBatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ViewBatch.Name = "ViewBatch";
            this.ViewBatch.Size = new System.Drawing.Size(120, 24);
            this.ViewBatch.TabIndex = 20;
            this.ViewBatch.Text = "View && Edit";
            this.ViewBatch.UseVisualStyleBackColor = true;
            this.ViewBatch.Click += new System.EventHandler(this.ViewBatch_Click);
            // 
            // LoadBatch
            // 
            this.LoadBatch.ForeColor = System.Drawing.Color.Black;
            this.LoadBatch.Location = new System.Drawing.Point(416, 193);
            this.LoadBatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LoadBatch.Name = "LoadBatch";
            this.LoadBatch.Size = new System.Drawing.Size(120, 24);
            this.LoadBatch.TabIndex = 19;
            this.LoadBatch.Text = "Load Batch File";
            this.LoadBatch.UseVisualStyleBackColor = true;
            this.LoadBatch.Click += new System.EventHandler(this.LoadBatch_Click);
            // 
            // BackupItemsListBox
            // 
            this.BackupItemsListBox.CheckOnClick = true;
            this.BackupItemsListBox.FormattingEnabled = true;
            this.BackupItemsListBox.Items.AddRange(new object[] {
            "comp_tables",
            "coord_sys",
            "important_register",
            "ivar",
            "macro",
            "motion",
            "mvar",
            "option_16",
            "option_16e",
            "plc",
            "plcc",
            "pvar",
            "qvar",
            "racro_ring_order",
            "single_backup",
            "user_backup"});
            this.BackupItemsListBox.Location = new System.Drawing.Point(127, 186);
            this.BackupItemsListBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BackupItemsListBox.Name = "BackupItemsListBox";
            this.BackupItemsListBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BackupItemsListBox.Size = new System.Drawing.Size(153, 64);
            this.BackupItemsListBox.TabIndex = 18;
            // 
            // Download
            // 
            this.Download.ForeColor = System.Drawing.Color.Black;
            this.Download.Location = new System.Drawing.Point(9, 215);
            this.Download.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Download.Name = "Download";
            this.Download.Size = new System.Drawing.Size(112, 24);
            this.Download.TabIndex = 17;
            this.Download.Text = "Download to PMAC";
            this.Download.UseVisualStyleBackColor = true;
            this.Download.Click += new System.EventHandler(this.Download_Click);
            // 
            // Upload
            // 
            this.Upload.ForeColor = System.Drawing.Color.Black;
            this.Upload.Location = new System.Drawing.Point(9, 186);
            this.Upload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Upload.Name = "Upload";
            this.Upload.Size = new System.Drawing.Size(112, 24);
            this.Upload.TabIndex = 16;
            this.Upload.Text = "Upload from PMAC";
            this.Upload.UseVisualStyleBackColor = true;
            this.Upload.Click += new System.EventHandler(this.Upload_Click);
            // 
            // OutputListBox
            // 
            this.OutputListBox.FormattingEnabled = true;
            this.OutputListBox.Location = new System.Drawing.Point(8, 258);
            this.OutputListBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OutputListBox.Name = "OutputListBox";
            this.OutputListBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OutputListBox.Size = new System.Drawing.Size(356, 95);
            this.OutputListBox.TabIndex = 15;
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.SystemColors.HotTrack;
            this.label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label105.ForeColor = System.Drawing.Color.White;
            this.label105.Location = new System.Drawing.Point(447, 13);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(313, 20);
            this.label105.TabIndex = 14;
            this.label105.Text = "Delta Tau Status";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatusListBox
            // 
            this.StatusListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusListBox.FormattingEnabled = true;
            this.StatusListBox.Location = new System.Drawing.Point(447, 39);
            this.StatusListBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StatusListBox.Name = "StatusListBox";
            this.StatusListBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.StatusListBox.Size = new System.Drawing.Size(313, 95);
            this.StatusListBox.TabIndex = 13;
            // 
            // CMDRepeat
            // 
            this.CMDRepeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CMDRepeat.ForeColor = System.Drawing.Color.Black;
            this.CMDRepeat.Location = new System.Drawing.Point(80, 138);
            this.CMDRepeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CMDRepeat.Name = "CMDRepeat";
            this.CMDRepeat.Size = new System.Drawing.Size(61, 22);
            this.CMDRepeat.TabIndex = 12;
            this.CMDRepeat.Text = "Repeat";
            this.CMDRepeat.UseVisualStyleBackColor = true;
            this.CMDRepeat.Click += new System.EventHandler(this.CMDRepeat_Click);
            // 
            // CMDClearResponseBox
            // 
            this.CMDClearResponseBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CMDClearResponseBox.ForeColor = System.Drawing.Color.Black;
            this.CMDClearResponseBox.Location = new System.Drawing.Point(13, 138);
            this.CMDClearResponseBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CMDClearResponseBox.Name = "CMDClearResponseBox";
            this.CMDClearResponseBox.Size = new System.Drawing.Size(61, 22);
            this.CMDClearResponseBox.TabIndex = 2;
            this.CMDClearResponseBox.Text = "Clear";
            this.CMDClearResponseBox.UseVisualStyleBackColor = true;
            this.CMDClearResponseBox.Click += new System.EventHandler(this.CMDClearResponseBox_Click);
            // 
            // ResponseLBox
            // 
            this.ResponseLBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResponseLBox.FormattingEnabled = true;
            this.ResponseLBox.Location = new System.Drawing.Point(8, 39);
            this.ResponseLBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ResponseLBox.Name = "ResponseLBox";
            this.ResponseLBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ResponseLBox.Size = new System.Drawing.Size(433, 95);
            this.ResponseLBox.TabIndex = 1;
            // 
            // CommandBox
            // 
            this.CommandBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CommandBox.Location = new System.Drawing.Point(8, 13);
            this.CommandBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CommandBox.Name = "CommandBox";
            this.CommandBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CommandBox.Size = new System.Drawing.Size(433, 20);
            this.CommandBox.TabIndex = 0;
            this.CommandBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommandBox_KeyDown);
            // 
            // BtnSelectDevice
            // 
            this.BtnSelectDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelectDevice.ForeColor = System.Drawing.Color.Black;
            this.BtnSelectDevice.Location = new System.Drawing.Point(638, 138);
            this.BtnSelectDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSelectDevice.Name = "BtnSelectDevice";
            this.BtnSelectDevice.Size = new System.Drawing.Size(115, 22);
            this.BtnSelectDevice.TabIndex = 3;
            this.BtnSelectDevice.Text = "Connect";
            this.BtnSelectDevice.UseVisualStyleBackColor = true;
            this.BtnSelectDevice.Click += new System.EventHandler(this.BtnSelectDevice_Click);
            // 
            // tabMotor
            // 
            this.tabMotor.AutoScroll = true;
            this.tabMotor.Controls.Add(this.cbMotorNumber);
            this.tabMotor.Controls.Add(this.groupBox21);
            this.tabMotor.Controls.Add(this.butBackup);
            this.tabMotor.Controls.Add(this.butSaveDT);
            this.tabMotor.Controls.Add(this.groupBox14);
            this.tabMotor.Controls.Add(this.groupBox12);
            this.tabMotor.Controls.Add(this.groupBox11);
            this.tabMotor.Controls.Add(this.groupBox10);
            this.tabMotor.Controls.Add(this.groupBox8);
            this.tabMotor.Controls.Add(this.label22);
            this.tabMotor.Controls.Add(this.groupBox7);
            this.tabMotor.Location = new System.Drawing.Point(4, 22);
            this.tabMotor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMotor.Name = "tabMotor";
            this.tabMotor.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMotor.Size = new System.Drawing.Size(777, 381);
            this.tabMotor.TabIndex = 1;
            this.tabMotor.Text = "I-Var";
            this.tabMotor.ToolTipText = "Set I-Variables in Delta Tau";
            this.tabMotor.UseVisualStyleBackColor = true;
            this.tabMotor.Click += new System.EventHandler(this.tabMotor_Click);
            this.tabMotor.Leave += new System.EventHandler(this.tabMotor_Leave);
            // 
            // cbMotorNumber
            // 
            this.cbMotorNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbMotorNumber.Location = new System.Drawing.Point(50, 11);
            this.cbMotorNumber.Name = "cbMotorNumber";
            this.cbMotorNumber.Size = new System.Drawing.Size(35, 21);
            this.cbMotorNumber.TabIndex = 69;
            this.cbMotorNumber.Text = "1";
            this.cbMotorNumber.SelectedIndexChanged += new System.EventHandler(this.cbMotorNumber_SelectedIndexChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.textBoxSRV28);
            this.groupBox21.Controls.Add(this.label87);
            this.groupBox21.Controls.Add(this.label92);
            this.groupBox21.Controls.Add(this.textBoxSRV27);
            this.groupBox21.Controls.Add(this.label84);
            this.groupBox21.Controls.Add(this.label86);
            this.groupBox21.Location = new System.Drawing.Point(19, 311);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(258, 62);
            this.groupBox21.TabIndex = 69;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Servo Settings";
            // 
            // textBoxSRV28
            // 
            this.textBoxSRV28.Location = new System.Drawing.Point(41, 35);
            this.textBoxSRV28.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSRV28.Name = "textBoxSRV28";
            this.textBoxSRV28.Size = new System.Drawing.Size(53, 20);
            this.textBoxSRV28.TabIndex = 70;
            this.textBoxSRV28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSRV28.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBoxSRV28.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxSRV28.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxSRV28.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(99, 38);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(102, 13);
            this.label87.TabIndex = 70;
            this.label87.Text = "Output Mode Select";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(7, 38);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(33, 13);
            this.label92.TabIndex = 76;
            this.label92.Text = "I70x6";
            // 
            // textBoxSRV27
            // 
            this.textBoxSRV27.Location = new System.Drawing.Point(41, 16);
            this.textBoxSRV27.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSRV27.Name = "textBoxSRV27";
            this.textBoxSRV27.Size = new System.Drawing.Size(53, 20);
            this.textBoxSRV27.TabIndex = 69;
            this.textBoxSRV27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSRV27.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBoxSRV27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxSRV27.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxSRV27.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(99, 19);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(124, 13);
            this.label84.TabIndex = 69;
            this.label84.Text = "Encoder Decode Control";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(7, 19);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(33, 13);
            this.label86.TabIndex = 73;
            this.label86.Text = "I70x0";
            // 
            // butBackup
            // 
            this.butBackup.Location = new System.Drawing.Point(181, 12);
            this.butBackup.Name = "butBackup";
            this.butBackup.Size = new System.Drawing.Size(75, 23);
            this.butBackup.TabIndex = 68;
            this.butBackup.TabStop = false;
            this.butBackup.Text = "Backup";
            this.butBackup.UseVisualStyleBackColor = true;
            this.butBackup.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.butBackup.Click += new System.EventHandler(this.butBackup_Click);
            this.butBackup.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // butSaveDT
            // 
            this.butSaveDT.Location = new System.Drawing.Point(100, 12);
            this.butSaveDT.Name = "butSaveDT";
            this.butSaveDT.Size = new System.Drawing.Size(75, 23);
            this.butSaveDT.TabIndex = 67;
            this.butSaveDT.TabStop = false;
            this.butSaveDT.Text = "Save To DT";
            this.butSaveDT.UseVisualStyleBackColor = true;
            this.butSaveDT.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.butSaveDT.Click += new System.EventHandler(this.butSaveDT_Click);
            this.butSaveDT.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.M7324OTDisable);
            this.groupBox14.Controls.Add(this.cbContinueOnDP);
            this.groupBox14.Controls.Add(this.cbDPLimitEna);
            this.groupBox14.Controls.Add(this.cbOvertravelDis);
            this.groupBox14.Location = new System.Drawing.Point(283, 284);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(228, 89);
            this.groupBox14.TabIndex = 68;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Safety Switches";
            // 
            // M7324OTDisable
            // 
            this.M7324OTDisable.AutoSize = true;
            this.M7324OTDisable.Location = new System.Drawing.Point(37, 20);
            this.M7324OTDisable.Name = "M7324OTDisable";
            this.M7324OTDisable.Size = new System.Drawing.Size(149, 17);
            this.M7324OTDisable.TabIndex = 61;
            this.M7324OTDisable.Text = "M7324 Overtravel Disable";
            this.M7324OTDisable.UseVisualStyleBackColor = true;
            this.M7324OTDisable.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.M7324OTDisable.Click += new System.EventHandler(this.M7324OTDisable_Click);
            this.M7324OTDisable.Leave += new System.EventHandler(this.textBox_Leave);
            this.M7324OTDisable.MouseHover += new System.EventHandler(this.PMACMouseHover);
            this.M7324OTDisable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // cbContinueOnDP
            // 
            this.cbContinueOnDP.AutoSize = true;
            this.cbContinueOnDP.Location = new System.Drawing.Point(37, 52);
            this.cbContinueOnDP.Name = "cbContinueOnDP";
            this.cbContinueOnDP.Size = new System.Drawing.Size(164, 17);
            this.cbContinueOnDP.TabIndex = 63;
            this.cbContinueOnDP.Text = "Continue On Desired Position";
            this.cbContinueOnDP.UseVisualStyleBackColor = true;
            this.cbContinueOnDP.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.cbContinueOnDP.Click += new System.EventHandler(this.cbContinueOnDP_Click);
            this.cbContinueOnDP.Leave += new System.EventHandler(this.textBox_Leave);
            this.cbContinueOnDP.MouseHover += new System.EventHandler(this.PMACMouseHover);
            this.cbContinueOnDP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommandBox_KeyDown);
            // 
            // cbDPLimitEna
            // 
            this.cbDPLimitEna.AutoSize = true;
            this.cbDPLimitEna.Location = new System.Drawing.Point(37, 68);
            this.cbDPLimitEna.Name = "cbDPLimitEna";
            this.cbDPLimitEna.Size = new System.Drawing.Size(162, 17);
            this.cbDPLimitEna.TabIndex = 64;
            this.cbDPLimitEna.Text = "Desired Position Limit Enable";
            this.cbDPLimitEna.UseVisualStyleBackColor = true;
            this.cbDPLimitEna.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.cbDPLimitEna.Click += new System.EventHandler(this.cbDPLimitEna_Click);
            this.cbDPLimitEna.Leave += new System.EventHandler(this.textBox_Leave);
            this.cbDPLimitEna.MouseHover += new System.EventHandler(this.PMACMouseHover);
            this.cbDPLimitEna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // cbOvertravelDis
            // 
            this.cbOvertravelDis.AutoSize = true;
            this.cbOvertravelDis.Location = new System.Drawing.Point(37, 36);
            this.cbOvertravelDis.Name = "cbOvertravelDis";
            this.cbOvertravelDis.Size = new System.Drawing.Size(137, 17);
            this.cbOvertravelDis.TabIndex = 60;
            this.cbOvertravelDis.Text = "Overtravel Limit Disable";
            this.cbOvertravelDis.UseVisualStyleBackColor = true;
            this.cbOvertravelDis.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.cbOvertravelDis.Click += new System.EventHandler(this.cbOvertravelDis_Click);
            this.cbOvertravelDis.Leave += new System.EventHandler(this.textBox_Leave);
            this.cbOvertravelDis.MouseHover += new System.EventHandler(this.PMACMouseHover);
            this.cbOvertravelDis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBox25);
            this.groupBox12.Controls.Add(this.textBox24);
            this.groupBox12.Controls.Add(this.textBox23);
            this.groupBox12.Controls.Add(this.textBox22);
            this.groupBox12.Controls.Add(this.textBox21);
            this.groupBox12.Controls.Add(this.textBox20);
            this.groupBox12.Controls.Add(this.label83);
            this.groupBox12.Controls.Add(this.label85);
            this.groupBox12.Controls.Add(this.label88);
            this.groupBox12.Controls.Add(this.label89);
            this.groupBox12.Controls.Add(this.label90);
            this.groupBox12.Controls.Add(this.label91);
            this.groupBox12.Controls.Add(this.label94);
            this.groupBox12.Controls.Add(this.label95);
            this.groupBox12.Controls.Add(this.label96);
            this.groupBox12.Controls.Add(this.label97);
            this.groupBox12.Controls.Add(this.label100);
            this.groupBox12.Controls.Add(this.label101);
            this.groupBox12.Location = new System.Drawing.Point(517, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(254, 141);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "P.I.D.";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(42, 115);
            this.textBox25.Margin = new System.Windows.Forms.Padding(0);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(53, 20);
            this.textBox25.TabIndex = 26;
            this.textBox25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox25.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBox25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox25.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox25.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(42, 96);
            this.textBox24.Margin = new System.Windows.Forms.Padding(0);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(53, 20);
            this.textBox24.TabIndex = 25;
            this.textBox24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox24.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBox24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox24.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox24.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(42, 77);
            this.textBox23.Margin = new System.Windows.Forms.Padding(0);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(53, 20);
            this.textBox23.TabIndex = 24;
            this.textBox23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox23.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBox23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox23.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox23.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(42, 58);
            this.textBox22.Margin = new System.Windows.Forms.Padding(0);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(53, 20);
            this.textBox22.TabIndex = 23;
            this.textBox22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox22.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBox22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox22.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox22.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(42, 39);
            this.textBox21.Margin = new System.Windows.Forms.Padding(0);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(53, 20);
            this.textBox21.TabIndex = 22;
            this.textBox21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox21.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBox21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox21.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox21.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(42, 20);
            this.textBox20.Margin = new System.Windows.Forms.Padding(0);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(53, 20);
            this.textBox20.TabIndex = 21;
            this.textBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox20.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.textBox20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox20.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox20.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(9, 23);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(27, 13);
            this.label83.TabIndex = 41;
            this.label83.Text = "Ix30";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(101, 23);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(88, 13);
            this.label85.TabIndex = 21;
            this.label85.Text = "Proportional Gain";
            this.label85.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.label85.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(101, 118);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(74, 13);
            this.label88.TabIndex = 26;
            this.label88.Text = "Accel FF Gain";
            this.label88.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.label88.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(9, 42);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(27, 13);
            this.label89.TabIndex = 44;
            this.label89.Text = "Ix31";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(9, 118);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(27, 13);
            this.label90.TabIndex = 56;
            this.label90.Text = "Ix35";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(101, 42);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(80, 13);
            this.label91.TabIndex = 22;
            this.label91.Text = "Derivative Gain";
            this.label91.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.label91.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(101, 99);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(87, 13);
            this.label94.TabIndex = 25;
            this.label94.Text = "Integration Mode";
            this.label94.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.label94.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(9, 61);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(27, 13);
            this.label95.TabIndex = 47;
            this.label95.Text = "Ix32";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(9, 99);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(27, 13);
            this.label96.TabIndex = 53;
            this.label96.Text = "Ix34";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(101, 61);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(84, 13);
            this.label97.TabIndex = 23;
            this.label97.Text = "Velocity FF Gain";
            this.label97.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.label97.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(101, 80);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(67, 13);
            this.label100.TabIndex = 24;
            this.label100.Text = "Integral Gain";
            this.label100.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
            this.label100.MouseHover += new System.EventHandler(this.PMACMouseHover);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(9, 80);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(27, 13);
            this.label101.TabIndex = 50;
            this.label101.Text = "Ix33";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBoxCS10);
            this.groupBox11.Controls.Add(this.textBoxCS08);
            this.groupBox11.Controls.Add(this.textBoxCS07);
            this.groupBox11.Controls.Add(this.label78);
            this.groupBox11.Controls.Add(this.textBoxCS06);
            this.groupBox11.Controls.Add(this.textBoxCS05);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        
        #endregion
    }
}
