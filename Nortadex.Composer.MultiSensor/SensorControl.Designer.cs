namespace Nortadex.Composer.MultiSensor
{
    partial class SensorControl
    {
        /// <summary>
        /// Creates the controls, lays out the ones that InitializeComponentPart2 to
        /// InitializeComponentPart4 leave alone, and then calls those in order.
        /// InitializeComponentPart4 resumes the layout suspended here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label17 = new System.Windows.Forms.Label();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.txtSensorMode = new System.Windows.Forms.TextBox();
            this.txtTemperature2 = new System.Windows.Forms.TextBox();
            this.txtTemperature1 = new System.Windows.Forms.TextBox();
            this.txtConcentration = new System.Windows.Forms.TextBox();
            this.txtAmplitude = new System.Windows.Forms.TextBox();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.numCarrierMoleWeight = new System.Windows.Forms.NumericUpDown();
            this.numHeater1DGain = new System.Windows.Forms.NumericUpDown();
            this.numPrecursorMoleWeight = new System.Windows.Forms.NumericUpDown();
            this.numHeater1IGain = new System.Windows.Forms.NumericUpDown();
            this.numCarrierGamma = new System.Windows.Forms.NumericUpDown();
            this.numHeater2DGain = new System.Windows.Forms.NumericUpDown();
            this.numHeater2IGain = new System.Windows.Forms.NumericUpDown();
            this.txtSensorVersion = new System.Windows.Forms.TextBox();
            this.lblSensorVersion1 = new System.Windows.Forms.Label();
            this.btnXmitComposerCommands = new System.Windows.Forms.Button();
            this.btnCalibrate = new System.Windows.Forms.Button();
            this.chkEnableTracking = new System.Windows.Forms.CheckBox();
            this.txtHeater1Pwm = new System.Windows.Forms.TextBox();
            this.txtHeater2Pwm = new System.Windows.Forms.TextBox();
            this.txtQ = new System.Windows.Forms.TextBox();
            this.txtR2 = new System.Windows.Forms.TextBox();
            this.lblHeater1Pwm = new System.Windows.Forms.Label();
            this.lblHeater2Pwm = new System.Windows.Forms.Label();
            this.lblR2 = new System.Windows.Forms.Label();
            this.lblQ = new System.Windows.Forms.Label();
            this.grpParameters = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.grpTracking = new System.Windows.Forms.GroupBox();
            this.grpVersion = new System.Windows.Forms.GroupBox();
            this.chkComposerEnabled = new System.Windows.Forms.CheckBox();
            this.tcData = new System.Windows.Forms.TabControl();
            this.tabFrequency = new System.Windows.Forms.TabPage();
            this.tabTemperature1 = new System.Windows.Forms.TabPage();
            this.chartFrequency = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabConcentration = new System.Windows.Forms.TabPage();
            this.tabPWM = new System.Windows.Forms.TabPage();
            this.numTemperature1YAxisMin = new System.Windows.Forms.NumericUpDown();
            this.numTemperature1YAxisMax = new System.Windows.Forms.NumericUpDown();
            this.txtTemperatureMouseValue = new System.Windows.Forms.TextBox();
            this.chartTemperature1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.numFrequencyYAxisMin = new System.Windows.Forms.NumericUpDown();
            this.numFrequencyYAxisMax = new System.Windows.Forms.NumericUpDown();
            this.txtFrequencyMouseValue = new System.Windows.Forms.TextBox();
            this.numConcentrationYAxisMax = new System.Windows.Forms.NumericUpDown();
            this.numConcentrationYAxisMin = new System.Windows.Forms.NumericUpDown();
            this.txtConcentrationMouseValue = new System.Windows.Forms.TextBox();
            this.chartConcentration = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.numPWMYAxisMax = new System.Windows.Forms.NumericUpDown();
            this.numPWMYAxisMin = new System.Windows.Forms.NumericUpDown();
            this.txtPWMMouseValue = new System.Windows.Forms.TextBox();
            this.chartPWM = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnAnnotation = new System.Windows.Forms.Button();
            this.tcParameters = new System.Windows.Forms.TabControl();
            this.tabGas = new System.Windows.Forms.TabPage();
            this.tabHeater = new System.Windows.Forms.TabPage();
            this.timerComposerData = new System.Windows.Forms.Timer(this.components);
            this.tabTemperature2 = new System.Windows.Forms.TabPage();
            this.numTemperature2YAxisMin = new System.Windows.Forms.NumericUpDown();
            this.numTemperature2YAxisMax = new System.Windows.Forms.NumericUpDown();
            this.txtTemperature2MouseValue = new System.Windows.Forms.TextBox();
            this.chartTemperature2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tab11Points = new System.Windows.Forms.TabPage();
            this.tabTemperature1and2 = new System.Windows.Forms.TabPage();
            this.numTemperature1and2YAxisMin = new System.Windows.Forms.NumericUpDown();
            this.numTemperature1and2YAxisMax = new System.Windows.Forms.NumericUpDown();
            this.txtTemperature1and2MouseValue = new System.Windows.Forms.TextBox();
            this.chartTemperature1and2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.grpTrackPoints = new System.Windows.Forms.GroupBox();
            this.quadChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAmp1 = new System.Windows.Forms.TextBox();
            this.txtAmp11 = new System.Windows.Forms.TextBox();
            this.txtAmp2 = new System.Windows.Forms.TextBox();
            this.txtAmp10 = new System.Windows.Forms.TextBox();
            this.txtAmp3 = new System.Windows.Forms.TextBox();
            this.txtAmp9 = new System.Windows.Forms.TextBox();
            this.txtAmp4 = new System.Windows.Forms.TextBox();
            this.txtAmp8 = new System.Windows.Forms.TextBox();
            this.txtAmp5 = new System.Windows.Forms.TextBox();
            this.txtAmp7 = new System.Windows.Forms.TextBox();
            this.txtAmp6 = new System.Windows.Forms.TextBox();
            this.txtFreq1 = new System.Windows.Forms.TextBox();
            this.txtFreq11 = new System.Windows.Forms.TextBox();
            this.txtFreq2 = new System.Windows.Forms.TextBox();
            this.txtFreq10 = new System.Windows.Forms.TextBox();
            this.txtFreq3 = new System.Windows.Forms.TextBox();
            this.txtFreq9 = new System.Windows.Forms.TextBox();
            this.txtFreq4 = new System.Windows.Forms.TextBox();
            this.txtFreq8 = new System.Windows.Forms.TextBox();
            this.txtFreq5 = new System.Windows.Forms.TextBox();
            this.txtFreq7 = new System.Windows.Forms.TextBox();
            this.txtFreq6 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.numPrecursorGamma = new System.Windows.Forms.NumericUpDown();
            this.grpPID = new System.Windows.Forms.GroupBox();
            this.chkHeater2Enabled = new System.Windows.Forms.CheckBox();
            this.chkSdCardHeaterEnabled = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numSetpoint1 = new System.Windows.Forms.NumericUpDown();
            this.chkHeater1Enabled = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numSetpoint2 = new System.Windows.Forms.NumericUpDown();
            this.lblRav = new System.Windows.Forms.Label();
            this.txtRav = new System.Windows.Forms.TextBox();
            this.lblStdError = new System.Windows.Forms.Label();
            this.txtStdError = new System.Windows.Forms.TextBox();
            this.chkEnablePwm = new System.Windows.Forms.CheckBox();
            this.chkEnableQuadPoints = new System.Windows.Forms.CheckBox();
            this.tabSweep = new System.Windows.Forms.TabPage();
            this.grpSweepDisplay = new System.Windows.Forms.GroupBox();
            this.chartSweep = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chkEnableSweepDisplay = new System.Windows.Forms.CheckBox();
            this.tabTrack = new System.Windows.Forms.TabPage();
            this.numDrive = new System.Windows.Forms.NumericUpDown();
            this.lblGain = new System.Windows.Forms.Label();
            this.timerZed = new System.Windows.Forms.Timer(this.components);
            this.chkEnableGain = new System.Windows.Forms.CheckBox();
            this.cbPrecursor = new System.Windows.Forms.ComboBox();
            this.cbCarrier = new System.Windows.Forms.ComboBox();
            this.tabAmplitude = new System.Windows.Forms.TabPage();
            this.numAmplitudeYAxisMax = new System.Windows.Forms.NumericUpDown();
            this.numAmplitudeYAxisMin = new System.Windows.Forms.NumericUpDown();
            this.txtAmplitudeMouseValue = new System.Windows.Forms.TextBox();
            this.chartAmplitude = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabTestPwm = new System.Windows.Forms.TabPage();
            this.chkEnableTestPwm = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAvail = new System.Windows.Forms.TextBox();
            this.txtMax2 = new System.Windows.Forms.TextBox();
            this.txtMax1 = new System.Windows.Forms.TextBox();
            this.btnFrequencyAutoScale = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnTemperature2AutoScale = new System.Windows.Forms.Button();
            this.btnConcentrationAutoScale = new System.Windows.Forms.Button();
            this.btnAmplitudeAutoScale = new System.Windows.Forms.Button();
            this.numTemp1Over = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.numTemp1At = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.numTemp1Near = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.grpTestPwm = new System.Windows.Forms.GroupBox();
            this.numTemp2At = new System.Windows.Forms.NumericUpDown();
            this.numTemp2Over = new System.Windows.Forms.NumericUpDown();
            this.numTemp2Near = new System.Windows.Forms.NumericUpDown();
            this.grpTrack = new System.Windows.Forms.GroupBox();
            this.tabSensorParam = new System.Windows.Forms.TabPage();
            this.numSPValue = new System.Windows.Forms.NumericUpDown();
            this.txtSPWord1 = new System.Windows.Forms.TextBox();
            this.txtSPWord2 = new System.Windows.Forms.TextBox();
            this.numSPByte4 = new System.Windows.Forms.NumericUpDown();
            this.numSPByte3 = new System.Windows.Forms.NumericUpDown();
            this.numSPByte2 = new System.Windows.Forms.NumericUpDown();
            this.numSPByte1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbSPInt = new System.Windows.Forms.RadioButton();
            this.rbSPFloat = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSPHex = new System.Windows.Forms.RadioButton();
            this.rbSPDecimal = new System.Windows.Forms.RadioButton();
            this.btnSPSend = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.numHeater2PGain = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.numHeater1PGain = new System.Windows.Forms.NumericUpDown();
            this.chkLegacySensorEnabled = new System.Windows.Forms.CheckBox();
            this.lstPeakData = new System.Windows.Forms.ListBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cbParamName = new System.Windows.Forms.ComboBox();
            this.tabDiaphragmTest = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDiaphragmTest = new System.Windows.Forms.Button();
            this.chartDiaphragmTest = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.numDiaphragmStepFreq = new System.Windows.Forms.NumericUpDown();
            this.numDiaphragmStopFreq = new System.Windows.Forms.NumericUpDown();
            this.numDiaphragmStartFreq = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lstDiaphragmPeakData = new System.Windows.Forms.ListBox();
            this.label57 = new System.Windows.Forms.Label();
            this.numDiaphragmMicGain = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.numDiaphragmSpekaerGain = new System.Windows.Forms.NumericUpDown();
            this.chkDiaphragmTrackEnabled = new System.Windows.Forms.CheckBox();
            this.chkDiaphragmAudioLoopEnabled = new System.Windows.Forms.CheckBox();
            this.chkDiaphragmSweepEnabled = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.numDiaphragmSpare1 = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.numDiaphragmSpare2 = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.numDiaphragmSpare3 = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txtGain = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.numDepth = new System.Windows.Forms.NumericUpDown();
            this.lblDepth = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tabSensorParams = new System.Windows.Forms.TabPage();
            this.btnSPSendAll = new System.Windows.Forms.Button();
            this.cbSPCmd18 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA18 = new System.Windows.Forms.TextBox();
            this.txtSPParmB18 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled18 = new System.Windows.Forms.CheckBox();
            this.btnSPSend18 = new System.Windows.Forms.Button();
            this.cbSPCmd17 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA17 = new System.Windows.Forms.TextBox();
            this.txtSPParmB17 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled17 = new System.Windows.Forms.CheckBox();
            this.btnSPSend17 = new System.Windows.Forms.Button();
            this.cbSPCmd16 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA16 = new System.Windows.Forms.TextBox();
            this.txtSPParmB16 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled16 = new System.Windows.Forms.CheckBox();
            this.btnSPSend16 = new System.Windows.Forms.Button();
            this.cbSPCmd15 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA15 = new System.Windows.Forms.TextBox();
            this.txtSPParmB15 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled15 = new System.Windows.Forms.CheckBox();
            this.btnSPSend15 = new System.Windows.Forms.Button();
            this.cbSPCmd14 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA14 = new System.Windows.Forms.TextBox();
            this.txtSPParmB14 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled14 = new System.Windows.Forms.CheckBox();
            this.btnSPSend14 = new System.Windows.Forms.Button();
            this.cbSPCmd13 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA13 = new System.Windows.Forms.TextBox();
            this.txtSPParmB13 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled13 = new System.Windows.Forms.CheckBox();
            this.btnSPSend13 = new System.Windows.Forms.Button();
            this.cbSPCmd12 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA12 = new System.Windows.Forms.TextBox();
            this.txtSPParmB12 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled12 = new System.Windows.Forms.CheckBox();
            this.btnSPSend12 = new System.Windows.Forms.Button();
            this.cbSPCmd11 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA11 = new System.Windows.Forms.TextBox();
            this.txtSPParmB11 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled11 = new System.Windows.Forms.CheckBox();
            this.btnSPSend11 = new System.Windows.Forms.Button();
            this.cbSPCmd10 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA10 = new System.Windows.Forms.TextBox();
            this.txtSPParmB10 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled10 = new System.Windows.Forms.CheckBox();
            this.btnSPSend10 = new System.Windows.Forms.Button();
            this.cbSPCmd9 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA9 = new System.Windows.Forms.TextBox();
            this.txtSPParmB9 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled9 = new System.Windows.Forms.CheckBox();
            this.btnSPSend9 = new System.Windows.Forms.Button();
            this.cbSPCmd8 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA8 = new System.Windows.Forms.TextBox();
            this.txtSPParmB8 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled8 = new System.Windows.Forms.CheckBox();
            this.btnSPSend8 = new System.Windows.Forms.Button();
            this.cbSPCmd7 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA7 = new System.Windows.Forms.TextBox();
            this.txtSPParmB7 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled7 = new System.Windows.Forms.CheckBox();
            this.btnSPSend7 = new System.Windows.Forms.Button();
            this.cbSPCmd6 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA6 = new System.Windows.Forms.TextBox();
            this.txtSPParmB6 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled6 = new System.Windows.Forms.CheckBox();
            this.btnSPSend6 = new System.Windows.Forms.Button();
            this.cbSPCmd5 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA5 = new System.Windows.Forms.TextBox();
            this.txtSPParmB5 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled5 = new System.Windows.Forms.CheckBox();
            this.btnSPSend5 = new System.Windows.Forms.Button();
            this.cbSPCmd4 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA4 = new System.Windows.Forms.TextBox();
            this.txtSPParmB4 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled4 = new System.Windows.Forms.CheckBox();
            this.btnSPSend4 = new System.Windows.Forms.Button();
            this.cbSPCmd3 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA3 = new System.Windows.Forms.TextBox();
            this.txtSPParmB3 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled3 = new System.Windows.Forms.CheckBox();
            this.btnSPSend3 = new System.Windows.Forms.Button();
            this.cbSPCmd2 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA2 = new System.Windows.Forms.TextBox();
            this.txtSPParmB2 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled2 = new System.Windows.Forms.CheckBox();
            this.btnSPSend2 = new System.Windows.Forms.Button();
            this.cbSPCmd1 = new System.Windows.Forms.ComboBox();
            this.txtSPParmA1 = new System.Windows.Forms.TextBox();
            this.txtSPParmB1 = new System.Windows.Forms.TextBox();
            this.chkSPEnabled1 = new System.Windows.Forms.CheckBox();
            this.btnSPSend1 = new System.Windows.Forms.Button();
            this.btnResetReference = new System.Windows.Forms.Button();
            this.lblFrequencyTime = new System.Windows.Forms.Label();
            this.lblTemperature1Time = new System.Windows.Forms.Label();
            this.lblTemperature2Time = new System.Windows.Forms.Label();
            this.lblTemperature1and2Time = new System.Windows.Forms.Label();
            this.lblConcentrationTime = new System.Windows.Forms.Label();
            this.lblAmplitudeTime = new System.Windows.Forms.Label();
            this.lblPWMTime = new System.Windows.Forms.Label();
            this.btnSweepSave = new System.Windows.Forms.Button();
            this.txtSweepStoreFile = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkAllowUserZero = new System.Windows.Forms.CheckBox();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCarrierMoleWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeater1DGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrecursorMoleWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeater1IGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCarrierGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeater2DGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeater2IGain)).BeginInit();
            this.grpParameters.SuspendLayout();
            this.tcParameters.SuspendLayout();
            this.tabGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrecursorGamma)).BeginInit();
            this.tabHeater.SuspendLayout();
            this.grpPID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeater2PGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeater1PGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetpoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetpoint2)).BeginInit();
            this.tabTrack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDepth)).BeginInit();
            this.grpTrack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDrive)).BeginInit();
            this.tabTestPwm.SuspendLayout();
            this.grpTestPwm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp2At)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp2Over)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp2Near)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp1At)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp1Over)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp1Near)).BeginInit();
            this.tabSensorParam.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSPValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSPByte1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSPByte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSPByte3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSPByte4)).BeginInit();
            this.grpTracking.SuspendLayout();
            this.grpVersion.SuspendLayout();
            this.tcData.SuspendLayout();
            this.tabFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrequencyYAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrequencyYAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFrequency)).BeginInit();
            this.tabTemperature1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature1YAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature1YAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature1)).BeginInit();
            this.tabTemperature2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature2YAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature2YAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature2)).BeginInit();
            this.tabTemperature1and2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature1and2YAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature1and2YAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature1and2)).BeginInit();
            this.tabConcentration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConcentrationYAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConcentrationYAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartConcentration)).BeginInit();
            this.tabAmplitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmplitudeYAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmplitudeYAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAmplitude)).BeginInit();
            this.tabPWM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPWMYAxisMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWMYAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPWM)).BeginInit();
            this.tab11Points.SuspendLayout();
            this.grpTrackPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quadChart)).BeginInit();
            this.tabSweep.SuspendLayout();
            this.grpSweepDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSweep)).BeginInit();
            this.tabDiaphragmTest.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmMicGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpekaerGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpare1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpare2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpare3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmStepFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmStopFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaphragmStartFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDiaphragmTest)).BeginInit();
            this.tabSensorParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.label17);
            this.grpData.Controls.Add(this.txtSensorMode);
            this.grpData.Controls.Add(this.label35);
            this.grpData.Controls.Add(this.txtFrequency);
            this.grpData.Controls.Add(this.label36);
            this.grpData.Controls.Add(this.txtAmplitude);
            this.grpData.Controls.Add(this.label37);
            this.grpData.Controls.Add(this.txtConcentration);
            this.grpData.Controls.Add(this.label38);
            this.grpData.Controls.Add(this.txtTemperature1);
            this.grpData.Controls.Add(this.label39);
            this.grpData.Controls.Add(this.txtTemperature2);
            this.grpData.Controls.Add(this.lblQ);
            this.grpData.Controls.Add(this.txtQ);
            this.grpData.Controls.Add(this.lblR2);
            this.grpData.Controls.Add(this.txtR2);
            this.grpData.Controls.Add(this.lblStdError);
            this.grpData.Controls.Add(this.txtStdError);
            this.grpData.Controls.Add(this.lblRav);
            this.grpData.Controls.Add(this.txtRav);
            this.grpData.Controls.Add(this.lblHeater1Pwm);
            this.grpData.Controls.Add(this.txtHeater1Pwm);
            this.grpData.Controls.Add(this.lblHeater2Pwm);
            this.grpData.Controls.Add(this.txtHeater2Pwm);
            this.grpData.Controls.Add(this.chkEnablePwm);
            this.grpData.Controls.Add(this.label4);
            this.grpData.Controls.Add(this.txtDescription);
            this.grpData.Enabled = false;
            this.grpData.Location = new System.Drawing.Point(3, 0);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(450, 204);
            this.grpData.TabIndex = 204;
            this.grpData.TabStop = false;
            this.grpData.Text = "Data";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Mode";
            // 
            // txtSensorMode
            // 
            this.txtSensorMode.BackColor = System.Drawing.SystemColors.Window;
            this.txtSensorMode.Location = new System.Drawing.Point(90, 16);
            this.txtSensorMode.Name = "txtSensorMode";
            this.txtSensorMode.ReadOnly = true;
            this.txtSensorMode.Size = new System.Drawing.Size(100, 20);
            this.txtSensorMode.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 45);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(57, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "Frequency";
            // 
            // txtFrequency
            // 
            this.txtFrequency.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrequency.Location = new System.Drawing.Point(90, 42);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.ReadOnly = true;
            this.txtFrequency.Size = new System.Drawing.Size(100, 20);
            this.txtFrequency.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 71);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 13);
            this.label36.TabIndex = 4;
            this.label36.Text = "Amplitude";
            // 
            // txtAmplitude
            // 
            this.txtAmplitude.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmplitude.Location = new System.Drawing.Point(90, 68);
            this.txtAmplitude.Name = "txtAmplitude";
            this.txtAmplitude.ReadOnly = true;
            this.txtAmplitude.Size = new System.Drawing.Size(100, 20);
            this.txtAmplitude.TabIndex = 5;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 97);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(73, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "Concentration";
            // 
            // txtConcentration
            // 
            this.txtConcentration.BackColor = System.Drawing.SystemColors.Window;
            this.txtConcentration.Location = new System.Drawing.Point(90, 94);
            this.txtConcentration.Name = "txtConcentration";
            this.txtConcentration.ReadOnly = true;
            this.txtConcentration.Size = new System.Drawing.Size(100, 20);
            this.txtConcentration.TabIndex = 7;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 123);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(76, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "Temperature 1";
            // 
            // txtTemperature1
            // 
            this.txtTemperature1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTemperature1.Location = new System.Drawing.Point(90, 120);
            this.txtTemperature1.Name = "txtTemperature1";
            this.txtTemperature1.ReadOnly = true;
            this.txtTemperature1.Size = new System.Drawing.Size(100, 20);
            this.txtTemperature1.TabIndex = 9;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 149);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(76, 13);
            this.label39.TabIndex = 10;
            this.label39.Text = "Temperature 2";
            // 
            // txtTemperature2
            // 
            this.txtTemperature2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTemperature2.Location = new System.Drawing.Point(90, 146);
            this.txtTemperature2.Name = "txtTemperature2";
            this.txtTemperature2.ReadOnly = true;
            this.txtTemperature2.Size = new System.Drawing.Size(100, 20);
            this.txtTemperature2.TabIndex = 11;
            // 
            // lblQ
            // 
            this.lblQ.AutoSize = true;
            this.lblQ.Location = new System.Drawing.Point(210, 19);
            this.lblQ.Name = "lblQ";
            this.lblQ.Size = new System.Drawing.Size(15, 13);
            this.lblQ.TabIndex = 12;
            this.lblQ.Text = "Q";
            // 
            // txtQ
            // 
            this.txtQ.BackColor = System.Drawing.SystemColors.Window;
            this.txtQ.Location = new System.Drawing.Point(294, 16);
            this.txtQ.Name = "txtQ";
            this.txtQ.ReadOnly = true;
            this.txtQ.Size = new System.Drawing.Size(100, 20);
            this.txtQ.TabIndex = 13;
            // 
            // lblR2
            // 
            this.lblR2.AutoSize = true;
            this.lblR2.Location = new System.Drawing.Point(210, 45);
            this.lblR2.Name = "lblR2";
            this.lblR2.Size = new System.Drawing.Size(21, 13);
            this.lblR2.TabIndex = 14;
            this.lblR2.Text = "R2";
            // 
            // txtR2
            // 
            this.txtR2.BackColor = System.Drawing.SystemColors.Window;
            this.txtR2.Location = new System.Drawing.Point(294, 42);
            this.txtR2.Name = "txtR2";
            this.txtR2.ReadOnly = true;
            this.txtR2.Size = new System.Drawing.Size(100, 20);
            this.txtR2.TabIndex = 15;
            // 
            // lblStdError
            // 
            this.lblStdError.AutoSize = true;
            this.lblStdError.Location = new System.Drawing.Point(210, 71);
            this.lblStdError.Name = "lblStdError";
            this.lblStdError.Size = new System.Drawing.Size(49, 13);
            this.lblStdError.TabIndex = 16;
            this.lblStdError.Text = "Std Error";
            // 
            // txtStdError
            // 
            this.txtStdError.BackColor = System.Drawing.SystemColors.Window;
            this.txtStdError.Location = new System.Drawing.Point(294, 68);
            this.txtStdError.Name = "txtStdError";
            this.txtStdError.ReadOnly = true;
            this.txtStdError.Size = new System.Drawing.Size(100, 20);
            this.txtStdError.TabIndex = 17;
            // 
            // lblRav
            // 
            this.lblRav.AutoSize = true;
            this.lblRav.Location = new System.Drawing.Point(210, 97);
            this.lblRav.Name = "lblRav";
            this.lblRav.Size = new System.Drawing.Size(29, 13);
            this.lblRav.TabIndex = 18;
            this.lblRav.Text = "RAV";
            // 
            // txtRav
            // 
            this.txtRav.BackColor = System.Drawing.SystemColors.Window;
            this.txtRav.Location = new System.Drawing.Point(294, 94);
            this.txtRav.Name = "txtRav";
            this.txtRav.ReadOnly = true;
            this.txtRav.Size = new System.Drawing.Size(100, 20);
            this.txtRav.TabIndex = 19;
            // 
            // lblHeater1Pwm
            // 
            this.lblHeater1Pwm.AutoSize = true;
            this.lblHeater1Pwm.Location = new System.Drawing.Point(210, 123);
            this.lblHeater1Pwm.Name = "lblHeater1Pwm";
            this.lblHeater1Pwm.Size = new System.Drawing.Size(75, 13);
            this.lblHeater1Pwm.TabIndex = 20;
            this.lblHeater1Pwm.Text = "Heater 1 PWM";
            // 
            // txtHeater1Pwm
            // 
            this.txtHeater1Pwm.BackColor = System.Drawing.SystemColors.Window;
            this.txtHeater1Pwm.Location = new System.Drawing.Point(294, 120);
            this.txtHeater1Pwm.Name = "txtHeater1Pwm";
            this.txtHeater1Pwm.ReadOnly = true;
            this.txtHeater1Pwm.Size = new System.Drawing.Size(100, 20);
            this.txtHeater1Pwm.TabIndex = 21;
            // 
            // lblHeater2Pwm
            // 
            this.lblHeater2Pwm.AutoSize = true;
            this.lblHeater2Pwm.Location = new System.Drawing.Point(210, 149);
            this.lblHeater2Pwm.Name = "lblHeater2Pwm";
            this.lblHeater2Pwm.Size = new System.Drawing.Size(75, 13);
            this.lblHeater2Pwm.TabIndex = 22;
            this.lblHeater2Pwm.Text = "Heater 2 PWM";
            // 
            // txtHeater2Pwm
            // 
            this.txtHeater2Pwm.BackColor = System.Drawing.SystemColors.Window;
            this.txtHeater2Pwm.Location = new System.Drawing.Point(294, 146);
            this.txtHeater2Pwm.Name = "txtHeater2Pwm";
            this.txtHeater2Pwm.ReadOnly = true;
            this.txtHeater2Pwm.Size = new System.Drawing.Size(100, 20);
            this.txtHeater2Pwm.TabIndex = 23;
            // 
            // chkEnablePwm
            // 
            this.chkEnablePwm.AutoSize = true;
            this.chkEnablePwm.Location = new System.Drawing.Point(398, 135);
            this.chkEnablePwm.Name = "chkEnablePwm";
            this.chkEnablePwm.Size = new System.Drawing.Size(47, 17);
            this.chkEnablePwm.TabIndex = 24;
            this.chkEnablePwm.Text = "PWM";
            this.toolTip.SetToolTip(this.chkEnablePwm, "Read the heater PWM values");
            this.chkEnablePwm.UseVisualStyleBackColor = true;
            this.chkEnablePwm.CheckedChanged += new System.EventHandler(this.chkEnablePwm_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 174);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(354, 20);
            this.txtDescription.TabIndex = 26;
            this.toolTip.SetToolTip(this.txtDescription, "Description written into the data file");
            // 
            // grpParameters
            // 
            this.grpParameters.Controls.Add(this.tcParameters);
            this.grpParameters.Enabled = false;
            this.grpParameters.Location = new System.Drawing.Point(456, 0);
            this.grpParameters.Name = "grpParameters";
            this.grpParameters.Size = new System.Drawing.Size(280, 204);
            this.grpParameters.TabIndex = 205;
            this.grpParameters.TabStop = false;
            this.grpParameters.Text = "Parameters";
            // 
            // tcParameters
            // 
            this.tcParameters.Controls.Add(this.tabGas);
            this.tcParameters.Controls.Add(this.tabHeater);
            this.tcParameters.Controls.Add(this.tabTrack);
            this.tcParameters.Controls.Add(this.tabTestPwm);
            this.tcParameters.Controls.Add(this.tabSensorParam);
            this.tcParameters.Location = new System.Drawing.Point(3, 16);
            this.tcParameters.Name = "tcParameters";
            this.tcParameters.SelectedIndex = 0;
            this.tcParameters.Size = new System.Drawing.Size(273, 185);
            this.tcParameters.TabIndex = 0;
            // 
            // tabGas
            // 
            this.tabGas.BackColor = System.Drawing.Color.Transparent;
            this.tabGas.Controls.Add(this.label8);
            this.tabGas.Controls.Add(this.label34);
            this.tabGas.Controls.Add(this.cbCarrier);
            this.tabGas.Controls.Add(this.cbPrecursor);
            this.tabGas.Controls.Add(this.label31);
            this.tabGas.Controls.Add(this.numCarrierMoleWeight);
            this.tabGas.Controls.Add(this.numPrecursorMoleWeight);
            this.tabGas.Controls.Add(this.label32);
            this.tabGas.Controls.Add(this.numCarrierGamma);
            this.tabGas.Controls.Add(this.numPrecursorGamma);
            this.tabGas.Location = new System.Drawing.Point(4, 22);
            this.tabGas.Name = "tabGas";
            this.tabGas.Size = new System.Drawing.Size(265, 159);
            this.tabGas.TabIndex = 0;
            this.tabGas.Text = "Gas";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(92, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Carrier";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(178, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Precursor";
            // 
            // cbCarrier
            // 
            this.cbCarrier.FormattingEnabled = true;
            this.cbCarrier.Location = new System.Drawing.Point(92, 22);
            this.cbCarrier.Name = "cbCarrier";
            this.cbCarrier.Size = new System.Drawing.Size(80, 21);
            this.cbCarrier.TabIndex = 2;
            this.toolTip.SetToolTip(this.cbCarrier, "Carrier gas");
            this.cbCarrier.SelectedIndexChanged += new System.EventHandler(this.cbCarrier_SelectedIndexChanged);
            // 
            // cbPrecursor
            // 
            this.cbPrecursor.FormattingEnabled = true;
            this.cbPrecursor.Location = new System.Drawing.Point(178, 22);
            this.cbPrecursor.Name = "cbPrecursor";
            this.cbPrecursor.Size = new System.Drawing.Size(80, 21);
            this.cbPrecursor.TabIndex = 3;
            this.toolTip.SetToolTip(this.cbPrecursor, "Precursor gas");
            this.cbPrecursor.SelectedIndexChanged += new System.EventHandler(this.cbPrecursor_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 54);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "Mole Weight";
            // 
            // numCarrierMoleWeight
            // 
            this.numCarrierMoleWeight.DecimalPlaces = 3;
            this.numCarrierMoleWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numCarrierMoleWeight.Location = new System.Drawing.Point(92, 50);
            this.numCarrierMoleWeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numCarrierMoleWeight.Name = "numCarrierMoleWeight";
            this.numCarrierMoleWeight.Size = new System.Drawing.Size(80, 20);
            this.numCarrierMoleWeight.TabIndex = 5;
            this.toolTip.SetToolTip(this.numCarrierMoleWeight, "Mole weight of the carrier gas");
            this.numCarrierMoleWeight.ValueChanged += new System.EventHandler(this.numCarrierMoleWeight_ValueChanged);
            this.numCarrierMoleWeight.Click += new System.EventHandler(this.numCarrierMoleWeight_Click);
            this.numCarrierMoleWeight.Enter += new System.EventHandler(this.numCarrierMoleWeight_Enter);
            this.numCarrierMoleWeight.Leave += new System.EventHandler(this.numCarrierMoleWeight_Leave);
            // 
            // numPrecursorMoleWeight
            // 
            this.numPrecursorMoleWeight.DecimalPlaces = 3;
            this.numPrecursorMoleWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numPrecursorMoleWeight.Location = new System.Drawing.Point(178, 50);
            this.numPrecursorMoleWeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numPrecursorMoleWeight.Name = "numPrecursorMoleWeight";
            this.numPrecursorMoleWeight.Size = new System.Drawing.Size(80, 20);
            this.numPrecursorMoleWeight.TabIndex = 6;
            this.toolTip.SetToolTip(this.numPrecursorMoleWeight, "Mole weight of the precursor gas");
            this.numPrecursorMoleWeight.ValueChanged += new System.EventHandler(this.numPrecursorMoleWeight_ValueChanged);
            this.numPrecursorMoleWeight.Click += new System.EventHandler(this.numPrecursorMoleWeight_Click);
            this.numPrecursorMoleWeight.Enter += new System.EventHandler(this.numPrecursorMoleWeight_Enter);
            this.numPrecursorMoleWeight.Leave += new System.EventHandler(this.numPrecursorMoleWeight_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 80);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 13);
            this.label32.TabIndex = 7;
            this.label32.Text = "Gamma";
            // 
            // numCarrierGamma
            // 
            this.numCarrierGamma.DecimalPlaces = 4;
            this.numCarrierGamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numCarrierGamma.Location = new System.Drawing.Point(92, 76);
            this.numCarrierGamma.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numCarrierGamma.Name = "numCarrierGamma";
            this.numCarrierGamma.Size = new System.Drawing.Size(80, 20);
            this.numCarrierGamma.TabIndex = 8;
            this.toolTip.SetToolTip(this.numCarrierGamma, "Gamma of the carrier gas");
            this.numCarrierGamma.ValueChanged += new System.EventHandler(this.numCarrierGamma_ValueChanged);
            this.numCarrierGamma.Click += new System.EventHandler(this.numCarrierGamma_Click);
            this.numCarrierGamma.Enter += new System.EventHandler(this.numCarrierGamma_Enter);
            this.numCarrierGamma.Leave += new System.EventHandler(this.numCarrierGamma_Leave);
            // 
            // numPrecursorGamma
            // 
            this.numPrecursorGamma.DecimalPlaces = 4;
            this.numPrecursorGamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numPrecursorGamma.Location = new System.Drawing.Point(178, 76);
            this.numPrecursorGamma.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPrecursorGamma.Name = "numPrecursorGamma";
            this.numPrecursorGamma.Size = new System.Drawing.Size(80, 20);
            this.numPrecursorGamma.TabIndex = 9;
            this.toolTip.SetToolTip(this.numPrecursorGamma, "Gamma of the precursor gas");
            this.numPrecursorGamma.ValueChanged += new System.EventHandler(this.numPrecursorGamma_ValueChanged);
            this.numPrecursorGamma.Click += new System.EventHandler(this.numPrecursorGamma_Click);
            this.numPrecursorGamma.Enter += new System.EventHandler(this.numPrecursorGamma_Enter);
            this.numPrecursorGamma.Leave += new System.EventHandler(this.numPrecursorGamma_Leave);
            // 
            // tabHeater
            // 
            this.tabHeater.BackColor = System.Drawing.Color.Transparent;
            this.tabHeater.Controls.Add(this.label15);
            this.tabHeater.Controls.Add(this.numSetpoint1);
            this.tabHeater.Controls.Add(this.label2);
            this.tabHeater.Controls.Add(this.numSetpoint2);
            this.tabHeater.Controls.Add(this.chkHeater1Enabled);
            this.tabHeater.Controls.Add(this.chkHeater2Enabled);
            this.tabHeater.Controls.Add(this.chkSdCardHeaterEnabled);
            this.tabHeater.Controls.Add(this.grpPID);
            this.tabHeater.Location = new System.Drawing.Point(4, 22);
            this.tabHeater.Name = "tabHeater";
            this.tabHeater.Size = new System.Drawing.Size(265, 159);
            this.tabHeater.TabIndex = 1;
            this.tabHeater.Text = "Heater";
            // 
            // grpPID
            // 
            this.grpPID.Controls.Add(this.label30);
            this.grpPID.Controls.Add(this.numHeater1PGain);
            this.grpPID.Controls.Add(this.label14);
            this.grpPID.Controls.Add(this.numHeater1IGain);
            this.grpPID.Controls.Add(this.label16);
            this.grpPID.Controls.Add(this.numHeater1DGain);
            this.grpPID.Controls.Add(this.label33);
            this.grpPID.Controls.Add(this.numHeater2PGain);
            this.grpPID.Controls.Add(this.label1);
            this.grpPID.Controls.Add(this.numHeater2IGain);
            this.grpPID.Controls.Add(this.label3);
            this.grpPID.Controls.Add(this.numHeater2DGain);
            this.grpPID.Controls.Add(this.btnXmitComposerCommands);
            this.grpPID.Location = new System.Drawing.Point(130, 0);
            this.grpPID.Name = "grpPID";
            this.grpPID.Size = new System.Drawing.Size(132, 157);
            this.grpPID.TabIndex = 220;
            this.grpPID.TabStop = false;
            // 
            // numHeater1IGain
            // 
            this.numHeater1IGain.DecimalPlaces = 4;
            this.numHeater1IGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numHeater1IGain.Location = new System.Drawing.Point(54, 28);
            this.numHeater1IGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeater1IGain.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numHeater1IGain.Name = "numHeater1IGain";
            this.numHeater1IGain.Size = new System.Drawing.Size(72, 20);
            this.numHeater1IGain.TabIndex = 205;
            this.toolTip.SetToolTip(this.numHeater1IGain, "Value of  I Gain of Heater 1");
            // 
            // numHeater1DGain
            // 
            this.numHeater1DGain.DecimalPlaces = 4;
            this.numHeater1DGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numHeater1DGain.Location = new System.Drawing.Point(54, 48);
            this.numHeater1DGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeater1DGain.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numHeater1DGain.Name = "numHeater1DGain";
            this.numHeater1DGain.Size = new System.Drawing.Size(72, 20);
            this.numHeater1DGain.TabIndex = 207;
            this.toolTip.SetToolTip(this.numHeater1DGain, "Value of  D Gain of Heater 1");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 72);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 208;
            this.label33.Text = "P-Gain 2";
            // 
            // numHeater2IGain
            // 
            this.numHeater2IGain.DecimalPlaces = 4;
            this.numHeater2IGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numHeater2IGain.Location = new System.Drawing.Point(54, 88);
            this.numHeater2IGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeater2IGain.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numHeater2IGain.Name = "numHeater2IGain";
            this.numHeater2IGain.Size = new System.Drawing.Size(72, 20);
            this.numHeater2IGain.TabIndex = 211;
            this.toolTip.SetToolTip(this.numHeater2IGain, "Value of  I Gain of Heater 2");
            // 
            // numHeater2DGain
            // 
            this.numHeater2DGain.DecimalPlaces = 4;
            this.numHeater2DGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numHeater2DGain.Location = new System.Drawing.Point(54, 108);
            this.numHeater2DGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeater2DGain.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numHeater2DGain.Name = "numHeater2DGain";
            this.numHeater2DGain.Size = new System.Drawing.Size(72, 20);
            this.numHeater2DGain.TabIndex = 209;
            this.toolTip.SetToolTip(this.numHeater2DGain, "Value of  D Gain of Heater 2");
            // 
            // btnXmitComposerCommands
            // 
            this.btnXmitComposerCommands.Location = new System.Drawing.Point(54, 130);
            this.btnXmitComposerCommands.Name = "btnXmitComposerCommands";
            this.btnXmitComposerCommands.Size = new System.Drawing.Size(72, 23);
            this.btnXmitComposerCommands.TabIndex = 219;
            this.btnXmitComposerCommands.Text = "Send";
            this.toolTip.SetToolTip(this.btnXmitComposerCommands, "Send the heater gains to the sensor card");
            this.btnXmitComposerCommands.UseVisualStyleBackColor = true;
            this.btnXmitComposerCommands.Click += new System.EventHandler(this.btnXmitComposerCommands_Click);
            // 
            // btnCalibrate
            // 
            this.btnCalibrate.Enabled = false;
            this.btnCalibrate.Location = new System.Drawing.Point(7, 15);
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.Size = new System.Drawing.Size(103, 23);
            this.btnCalibrate.TabIndex = 204;
            this.btnCalibrate.Text = "Calibrate";
            this.toolTip.SetToolTip(this.btnCalibrate, "Press to zero the frequency");
            this.btnCalibrate.UseVisualStyleBackColor = true;
            this.btnCalibrate.Click += new System.EventHandler(this.btnCalibrate_Click);
            // 
            // chkEnableTracking
            // 
            this.chkEnableTracking.AutoSize = true;
            this.chkEnableTracking.Location = new System.Drawing.Point(7, 67);
            this.chkEnableTracking.Name = "chkEnableTracking";
            this.chkEnableTracking.Size = new System.Drawing.Size(101, 17);
            this.chkEnableTracking.TabIndex = 206;
            this.chkEnableTracking.Text = "Tracking Disabled";
            this.toolTip.SetToolTip(this.chkEnableTracking, "Start/Stop tracking");
            this.chkEnableTracking.UseVisualStyleBackColor = false;
            this.chkEnableTracking.CheckedChanged += new System.EventHandler(this.chkEnableTracking_CheckedChanged);
            // 
            // lblSensorVersion1
            // 
            this.lblSensorVersion1.AutoSize = true;
            this.lblSensorVersion1.Location = new System.Drawing.Point(4, 14);
            this.lblSensorVersion1.Name = "lblSensorVersion1";
            this.lblSensorVersion1.Size = new System.Drawing.Size(78, 13);
            this.lblSensorVersion1.TabIndex = 197;
            this.lblSensorVersion1.Text = "Sensor Version";
            // 
            // txtSensorVersion
            // 
            this.txtSensorVersion.BackColor = System.Drawing.SystemColors.Window;
            this.txtSensorVersion.Location = new System.Drawing.Point(4, 30);
            this.txtSensorVersion.Name = "txtSensorVersion";
            this.txtSensorVersion.ReadOnly = true;
            this.txtSensorVersion.Size = new System.Drawing.Size(134, 20);
            this.txtSensorVersion.TabIndex = 198;

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
