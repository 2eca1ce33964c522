namespace Nortadex.Composer.MultiSensor
{
    partial class MultiSensor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiSensor));
            this.txtTod = new System.Windows.Forms.TextBox();
            this.txtApplicationVersion = new System.Windows.Forms.TextBox();
            this.txtControllerVersion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkEnableComm = new System.Windows.Forms.CheckBox();
            this.grpScreenShot = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grpComm = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbCommDevice = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.chkComposerSaveData = new System.Windows.Forms.CheckBox();
            this.txtComposerStoreFile = new System.Windows.Forms.TextBox();
            this.timerTOD = new System.Windows.Forms.Timer(this.components);
            this.timerComposerData = new System.Windows.Forms.Timer(this.components);
            this.grpDataStore = new System.Windows.Forms.GroupBox();
            this.grpSaveOptions = new System.Windows.Forms.GroupBox();
            this.chkSavePID = new System.Windows.Forms.CheckBox();
            this.chkSaveTemp2Status = new System.Windows.Forms.CheckBox();
            this.chkSaveTemp1Status = new System.Windows.Forms.CheckBox();
            this.chkSaveConSteady = new System.Windows.Forms.CheckBox();
            this.chkSaveGain = new System.Windows.Forms.CheckBox();
            this.chkSaveSensorMode = new System.Windows.Forms.CheckBox();
            this.chkSaveAmplitude = new System.Windows.Forms.CheckBox();
            this.numInterval = new System.Windows.Forms.NumericUpDown();
            this.chkSave11Points = new System.Windows.Forms.CheckBox();
            this.chkSaveConcentration = new System.Windows.Forms.CheckBox();
            this.chkSaveTemperature1 = new System.Windows.Forms.CheckBox();
            this.chkSaveTemperature2 = new System.Windows.Forms.CheckBox();
            this.chkSaveError = new System.Windows.Forms.CheckBox();
            this.chkSaveFrequency = new System.Windows.Forms.CheckBox();
            this.chkSaveR2 = new System.Windows.Forms.CheckBox();
            this.chkSaveRav = new System.Windows.Forms.CheckBox();
            this.chkSaveQ = new System.Windows.Forms.CheckBox();
            this.chkSavePwm1 = new System.Windows.Forms.CheckBox();
            this.chkSavePwm2 = new System.Windows.Forms.CheckBox();
            this.saveScreenShotDialog = new System.Windows.Forms.SaveFileDialog();
            this.lstMessages = new System.Windows.Forms.ListBox();
            this.btnErrorDetected = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkLogin = new System.Windows.Forms.CheckBox();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.Laboratory = new System.Windows.Forms.TextBox();
            this.tabSensor5 = new System.Windows.Forms.TabPage();
            this.tabSensor4 = new System.Windows.Forms.TabPage();
            this.tabSensor3 = new System.Windows.Forms.TabPage();
            this.tabSensor2 = new System.Windows.Forms.TabPage();
            this.tabSensor1 = new System.Windows.Forms.TabPage();
            this.tabSensors = new System.Windows.Forms.TabControl();
            this.timerAppEvent = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkLegacyController = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblUserPassword = new System.Windows.Forms.Label();
            this.lblUserType = new System.Windows.Forms.Label();
            this.grpScreenShot.SuspendLayout();
            this.grpComm.SuspendLayout();
            this.grpDataStore.SuspendLayout();
            this.grpSaveOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            this.tabSensors.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTod
            // 
            this.txtTod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTod.Location = new System.Drawing.Point(1013, 3);
            this.txtTod.Name = "txtTod";
            this.txtTod.ReadOnly = true;
            this.txtTod.Size = new System.Drawing.Size(218, 20);
            this.txtTod.TabIndex = 143;
            this.txtTod.TabStop = false;
            this.toolTip.SetToolTip(this.txtTod, "Time of day");
            // 
            // txtApplicationVersion
            // 
            this.txtApplicationVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApplicationVersion.Location = new System.Drawing.Point(1013, 23);
            this.txtApplicationVersion.Name = "txtApplicationVersion";
            this.txtApplicationVersion.ReadOnly = true;
            this.txtApplicationVersion.Size = new System.Drawing.Size(218, 20);
            this.txtApplicationVersion.TabIndex = 144;
            this.txtApplicationVersion.TabStop = false;
            this.toolTip.SetToolTip(this.txtApplicationVersion, "Application version information");
            // 
            // txtControllerVersion
            // 
            this.txtControllerVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtControllerVersion.Location = new System.Drawing.Point(1013, 43);
            this.txtControllerVersion.Name = "txtControllerVersion";
            this.txtControllerVersion.ReadOnly = true;
            this.txtControllerVersion.Size = new System.Drawing.Size(218, 20);
            this.txtControllerVersion.TabIndex = 145;
            this.txtControllerVersion.TabStop = false;
            this.toolTip.SetToolTip(this.txtControllerVersion, "Composer controller card version information");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(909, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 146;
            this.label1.Text = "Time";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(912, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Application Version";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(912, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 148;
            this.label3.Text = "Controller Version";
            // 
            // chkEnableComm
            // 
            this.chkEnableComm.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEnableComm.BackColor = System.Drawing.Color.Tomato;
            this.chkEnableComm.Enabled = false;
            this.chkEnableComm.Location = new System.Drawing.Point(1129, 116);
            this.chkEnableComm.Name = "chkEnableComm";
            this.chkEnableComm.Size = new System.Drawing.Size(95, 23);
            this.chkEnableComm.TabIndex = 7;
            this.chkEnableComm.Text = "Comm Disabled";
            this.chkEnableComm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.chkEnableComm, "Enable/Disable communications to Composer");
            this.chkEnableComm.UseVisualStyleBackColor = false;
            this.chkEnableComm.CheckedChanged += new System.EventHandler(this.chkEnableComm_CheckedChanged);
            // 
            // grpScreenShot
            // 
            this.grpScreenShot.Controls.Add(this.btnSave);
            this.grpScreenShot.Controls.Add(this.btnPrint);
            this.grpScreenShot.Location = new System.Drawing.Point(912, 665);
            this.grpScreenShot.Name = "grpScreenShot";
            this.grpScreenShot.Size = new System.Drawing.Size(176, 50);
            this.grpScreenShot.TabIndex = 150;
            this.grpScreenShot.TabStop = false;
            this.grpScreenShot.Text = "Screen Shot";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(91, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 105;
            this.btnSave.Text = "Save";
            this.toolTip.SetToolTip(this.btnSave, "Save screen image to file");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(8, 16);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 102;
            this.btnPrint.Text = "Print";
            this.toolTip.SetToolTip(this.btnPrint, "Print screen");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grpComm
            // 
            this.grpComm.Controls.Add(this.label8);
            this.grpComm.Controls.Add(this.cbCommDevice);
            this.grpComm.Controls.Add(this.lblBaudrate);
            this.grpComm.Controls.Add(this.lblPort);
            this.grpComm.Controls.Add(this.cbBaudRate);
            this.grpComm.Controls.Add(this.cbPort);
            this.grpComm.Enabled = false;
            this.grpComm.Location = new System.Drawing.Point(912, 71);
            this.grpComm.Name = "grpComm";
            this.grpComm.Size = new System.Drawing.Size(211, 97);
            this.grpComm.TabIndex = 149;
            this.grpComm.TabStop = false;
            this.grpComm.Text = "Comm. Settings";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 121;
            this.label8.Text = "Comm. Device";
            // 
            // cbCommDevice
            // 
            this.cbCommDevice.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "CommDevice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCommDevice.FormattingEnabled = true;
            this.cbCommDevice.Items.AddRange(new object[] {
            "RS-232"});
            this.cbCommDevice.Location = new System.Drawing.Point(80, 68);
            this.cbCommDevice.Name = "cbCommDevice";
            this.cbCommDevice.Size = new System.Drawing.Size(118, 21);
            this.cbCommDevice.TabIndex = 6;
            this.cbCommDevice.Text = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.CommDevice;
            this.toolTip.SetToolTip(this.cbCommDevice, "Communication device used");
            this.cbCommDevice.SelectedIndexChanged += new System.EventHandler(this.cbCommDevice_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Enabled = false;
            this.lblBaudrate.Location = new System.Drawing.Point(4, 45);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(50, 13);
            this.lblBaudrate.TabIndex = 115;
            this.lblBaudrate.Text = "Baudrate";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(4, 18);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(26, 13);
            this.lblPort.TabIndex = 114;
            this.lblPort.Text = "Port";
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "BaudRate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBaudRate.DisplayMember = "1";
            this.cbBaudRate.Enabled = false;
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cbBaudRate.Location = new System.Drawing.Point(80, 41);
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Size = new System.Drawing.Size(118, 21);
            this.cbBaudRate.TabIndex = 5;
            this.cbBaudRate.Text = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.BaudRate;
            this.toolTip.SetToolTip(this.cbBaudRate, "Baudrate setting used for RS-232");
            // 
            // cbPort
            // 
            this.cbPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "Port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPort.DisplayMember = "1";
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Location = new System.Drawing.Point(79, 15);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(119, 21);
            this.cbPort.TabIndex = 4;
            this.cbPort.Text = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.Port;
            this.toolTip.SetToolTip(this.cbPort, "Communication Port setting used  for RS-232");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 137;
            this.label15.Text = "Interval";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 13);
            this.label20.TabIndex = 133;
            this.label20.Text = "Data Store File";
            // 
            // chkComposerSaveData
            // 
            this.chkComposerSaveData.AutoSize = true;
            this.chkComposerSaveData.Enabled = false;
            this.chkComposerSaveData.Location = new System.Drawing.Point(6, 63);
            this.chkComposerSaveData.Name = "chkComposerSaveData";
            this.chkComposerSaveData.Size = new System.Drawing.Size(77, 17);
            this.chkComposerSaveData.TabIndex = 135;
            this.chkComposerSaveData.Text = "Save Data";
            this.toolTip.SetToolTip(this.chkComposerSaveData, "Enable/Disable saving of Composer data to csv file");
            this.chkComposerSaveData.UseVisualStyleBackColor = true;
            this.chkComposerSaveData.CheckedChanged += new System.EventHandler(this.chkComposerSaveData_CheckedChanged);
            // 
            // txtComposerStoreFile
            // 
            this.txtComposerStoreFile.Location = new System.Drawing.Point(5, 37);
            this.txtComposerStoreFile.Name = "txtComposerStoreFile";
            this.txtComposerStoreFile.Size = new System.Drawing.Size(309, 20);
            this.txtComposerStoreFile.TabIndex = 134;
            this.toolTip.SetToolTip(this.txtComposerStoreFile, "Base file name to save Composer data to.");
            this.txtComposerStoreFile.Click += new System.EventHandler(this.txtComposerStoreFile_Click);
            this.txtComposerStoreFile.TextChanged += new System.EventHandler(this.txtComposerStoreFile_TextChanged);
            // 
            // timerTOD
            // 
            this.timerTOD.Enabled = true;
            this.timerTOD.Interval = 1000;
            this.timerTOD.Tick += new System.EventHandler(this.timerTOD_Tick);
            // 
            // timerComposerData
            // 
            this.timerComposerData.Interval = 50;
            this.timerComposerData.Tick += new System.EventHandler(this.timerComposerData_Tick);
            // 
            // grpDataStore
            // 
            this.grpDataStore.Controls.Add(this.grpSaveOptions);
            this.grpDataStore.Controls.Add(this.txtComposerStoreFile);
            this.grpDataStore.Controls.Add(this.chkComposerSaveData);
            this.grpDataStore.Controls.Add(this.label20);
            this.grpDataStore.Enabled = false;
            this.grpDataStore.Location = new System.Drawing.Point(912, 383);
            this.grpDataStore.Name = "grpDataStore";
            this.grpDataStore.Size = new System.Drawing.Size(322, 276);
            this.grpDataStore.TabIndex = 165;
            this.grpDataStore.TabStop = false;
            this.grpDataStore.Text = "Data Storage";
            // 
            // grpSaveOptions
            // 
            this.grpSaveOptions.Controls.Add(this.chkSavePID);
            this.grpSaveOptions.Controls.Add(this.chkSaveTemp2Status);
            this.grpSaveOptions.Controls.Add(this.chkSaveTemp1Status);
            this.grpSaveOptions.Controls.Add(this.chkSaveConSteady);
            this.grpSaveOptions.Controls.Add(this.chkSaveGain);
            this.grpSaveOptions.Controls.Add(this.chkSaveSensorMode);
            this.grpSaveOptions.Controls.Add(this.chkSaveAmplitude);
            this.grpSaveOptions.Controls.Add(this.numInterval);
            this.grpSaveOptions.Controls.Add(this.label15);
            this.grpSaveOptions.Controls.Add(this.chkSave11Points);
            this.grpSaveOptions.Controls.Add(this.chkSaveConcentration);
            this.grpSaveOptions.Controls.Add(this.chkSaveTemperature1);
            this.grpSaveOptions.Controls.Add(this.chkSaveTemperature2);
            this.grpSaveOptions.Controls.Add(this.chkSaveError);
            this.grpSaveOptions.Controls.Add(this.chkSaveFrequency);
            this.grpSaveOptions.Controls.Add(this.chkSaveR2);
            this.grpSaveOptions.Controls.Add(this.chkSaveRav);
            this.grpSaveOptions.Controls.Add(this.chkSaveQ);
            this.grpSaveOptions.Controls.Add(this.chkSavePwm1);
            this.grpSaveOptions.Controls.Add(this.chkSavePwm2);
            this.grpSaveOptions.Location = new System.Drawing.Point(5, 86);
            this.grpSaveOptions.Name = "grpSaveOptions";
            this.grpSaveOptions.Size = new System.Drawing.Size(311, 182);
            this.grpSaveOptions.TabIndex = 138;
            this.grpSaveOptions.TabStop = false;
            this.grpSaveOptions.Text = "Save Options";
            // 
            // chkSavePID
            // 
            this.chkSavePID.AutoSize = true;
            this.chkSavePID.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SavePID;
            this.chkSavePID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSavePID.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SavePID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSavePID.Location = new System.Drawing.Point(215, 163);
            this.chkSavePID.Name = "chkSavePID";
            this.chkSavePID.Size = new System.Drawing.Size(44, 17);
            this.chkSavePID.TabIndex = 156;
            this.chkSavePID.Text = "PID";
            this.chkSavePID.UseVisualStyleBackColor = true;
            this.chkSavePID.Visible = false;
            // 
            // chkSaveTemp2Status
            // 
            this.chkSaveTemp2Status.AutoSize = true;
            this.chkSaveTemp2Status.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveTemp2Status;
            this.chkSaveTemp2Status.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveTemp2Status.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveTemp2Status", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveTemp2Status.Location = new System.Drawing.Point(215, 140);
            this.chkSaveTemp2Status.Name = "chkSaveTemp2Status";
            this.chkSaveTemp2Status.Size = new System.Drawing.Size(92, 17);
            this.chkSaveTemp2Status.TabIndex = 155;
            this.chkSaveTemp2Status.Text = "Temp2 Status";
            this.chkSaveTemp2Status.UseVisualStyleBackColor = true;
            // 
            // chkSaveTemp1Status
            // 
            this.chkSaveTemp1Status.AutoSize = true;
            this.chkSaveTemp1Status.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveTemp1Status;
            this.chkSaveTemp1Status.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveTemp1Status.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveTemp1Status", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveTemp1Status.Location = new System.Drawing.Point(215, 117);
            this.chkSaveTemp1Status.Name = "chkSaveTemp1Status";
            this.chkSaveTemp1Status.Size = new System.Drawing.Size(92, 17);
            this.chkSaveTemp1Status.TabIndex = 154;
            this.chkSaveTemp1Status.Text = "Temp1 Status";
            this.chkSaveTemp1Status.UseVisualStyleBackColor = true;
            // 
            // chkSaveConSteady
            // 
            this.chkSaveConSteady.AutoSize = true;
            this.chkSaveConSteady.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveConSteady;
            this.chkSaveConSteady.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveConSteady.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveConSteady", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveConSteady.Location = new System.Drawing.Point(216, 94);
            this.chkSaveConSteady.Name = "chkSaveConSteady";
            this.chkSaveConSteady.Size = new System.Drawing.Size(84, 17);
            this.chkSaveConSteady.TabIndex = 153;
            this.chkSaveConSteady.Text = "Con. Steady";
            this.chkSaveConSteady.UseVisualStyleBackColor = true;
            // 
            // chkSaveGain
            // 
            this.chkSaveGain.AutoSize = true;
            this.chkSaveGain.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveGain;
            this.chkSaveGain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveGain.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveGain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveGain.Location = new System.Drawing.Point(216, 71);
            this.chkSaveGain.Name = "chkSaveGain";
            this.chkSaveGain.Size = new System.Drawing.Size(48, 17);
            this.chkSaveGain.TabIndex = 152;
            this.chkSaveGain.Text = "Gain";
            this.chkSaveGain.UseVisualStyleBackColor = true;
            this.chkSaveGain.Visible = false;
            // 
            // chkSaveSensorMode
            // 
            this.chkSaveSensorMode.AutoSize = true;
            this.chkSaveSensorMode.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveSensorMode;
            this.chkSaveSensorMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveSensorMode.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveSensorMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveSensorMode.Location = new System.Drawing.Point(7, 163);
            this.chkSaveSensorMode.Name = "chkSaveSensorMode";
            this.chkSaveSensorMode.Size = new System.Drawing.Size(89, 17);
            this.chkSaveSensorMode.TabIndex = 151;
            this.chkSaveSensorMode.Text = "Sensor Mode";
            this.chkSaveSensorMode.UseVisualStyleBackColor = true;
            // 
            // chkSaveAmplitude
            // 
            this.chkSaveAmplitude.AutoSize = true;
            this.chkSaveAmplitude.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveAmplitude;
            this.chkSaveAmplitude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveAmplitude.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveAmplitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveAmplitude.Location = new System.Drawing.Point(7, 48);
            this.chkSaveAmplitude.Name = "chkSaveAmplitude";
            this.chkSaveAmplitude.Size = new System.Drawing.Size(72, 17);
            this.chkSaveAmplitude.TabIndex = 138;
            this.chkSaveAmplitude.Text = "Amplitude";
            this.chkSaveAmplitude.UseVisualStyleBackColor = true;
            // 
            // numInterval
            // 
            this.numInterval.Location = new System.Drawing.Point(56, 22);
            this.numInterval.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new System.Drawing.Size(43, 20);
            this.numInterval.TabIndex = 136;
            this.toolTip.SetToolTip(this.numInterval, "Interval count to save Composer data");
            this.numInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkSave11Points
            // 
            this.chkSave11Points.AutoSize = true;
            this.chkSave11Points.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.Save11Points;
            this.chkSave11Points.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSave11Points.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "Save11Points", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSave11Points.Location = new System.Drawing.Point(216, 48);
            this.chkSave11Points.Name = "chkSave11Points";
            this.chkSave11Points.Size = new System.Drawing.Size(70, 17);
            this.chkSave11Points.TabIndex = 150;
            this.chkSave11Points.Text = "11 Points";
            this.chkSave11Points.UseVisualStyleBackColor = true;
            this.chkSave11Points.Visible = false;
            // 
            // chkSaveConcentration
            // 
            this.chkSaveConcentration.AutoSize = true;
            this.chkSaveConcentration.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveConcentration;
            this.chkSaveConcentration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveConcentration.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveConcentration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveConcentration.Location = new System.Drawing.Point(7, 71);
            this.chkSaveConcentration.Name = "chkSaveConcentration";
            this.chkSaveConcentration.Size = new System.Drawing.Size(92, 17);
            this.chkSaveConcentration.TabIndex = 139;
            this.chkSaveConcentration.Text = "Concentration";
            this.chkSaveConcentration.UseVisualStyleBackColor = true;
            // 
            // chkSaveTemperature1
            // 
            this.chkSaveTemperature1.AutoSize = true;
            this.chkSaveTemperature1.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveTemperature1;
            this.chkSaveTemperature1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveTemperature1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveTemperature1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveTemperature1.Location = new System.Drawing.Point(7, 94);
            this.chkSaveTemperature1.Name = "chkSaveTemperature1";
            this.chkSaveTemperature1.Size = new System.Drawing.Size(95, 17);
            this.chkSaveTemperature1.TabIndex = 140;
            this.chkSaveTemperature1.Text = "Temperature 1";
            this.chkSaveTemperature1.UseVisualStyleBackColor = true;
            // 
            // chkSaveTemperature2
            // 
            this.chkSaveTemperature2.AutoSize = true;
            this.chkSaveTemperature2.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveTemperature2;
            this.chkSaveTemperature2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveTemperature2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveTemperature2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveTemperature2.Location = new System.Drawing.Point(7, 117);
            this.chkSaveTemperature2.Name = "chkSaveTemperature2";
            this.chkSaveTemperature2.Size = new System.Drawing.Size(95, 17);
            this.chkSaveTemperature2.TabIndex = 141;
            this.chkSaveTemperature2.Text = "Temperature 2";
            this.chkSaveTemperature2.UseVisualStyleBackColor = true;
            // 
            // chkSaveError
            // 
            this.chkSaveError.AutoSize = true;
            this.chkSaveError.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveError;
            this.chkSaveError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveError.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveError", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveError.Location = new System.Drawing.Point(131, 163);
            this.chkSaveError.Name = "chkSaveError";
            this.chkSaveError.Size = new System.Drawing.Size(48, 17);
            this.chkSaveError.TabIndex = 148;
            this.chkSaveError.Text = "Error";
            this.chkSaveError.UseVisualStyleBackColor = true;
            this.chkSaveError.Visible = false;
            // 
            // chkSaveFrequency
            // 
            this.chkSaveFrequency.AutoSize = true;
            this.chkSaveFrequency.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveFrequency;
            this.chkSaveFrequency.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveFrequency.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveFrequency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveFrequency.Location = new System.Drawing.Point(7, 140);
            this.chkSaveFrequency.Name = "chkSaveFrequency";
            this.chkSaveFrequency.Size = new System.Drawing.Size(76, 17);
            this.chkSaveFrequency.TabIndex = 142;
            this.chkSaveFrequency.Text = "Frequency";
            this.chkSaveFrequency.UseVisualStyleBackColor = true;
            // 
            // chkSaveR2
            // 
            this.chkSaveR2.AutoSize = true;
            this.chkSaveR2.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveR2;
            this.chkSaveR2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveR2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveR2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveR2.Location = new System.Drawing.Point(131, 48);
            this.chkSaveR2.Name = "chkSaveR2";
            this.chkSaveR2.Size = new System.Drawing.Size(40, 17);
            this.chkSaveR2.TabIndex = 143;
            this.chkSaveR2.Text = "R2";
            this.chkSaveR2.UseVisualStyleBackColor = true;
            this.chkSaveR2.Visible = false;
            // 
            // chkSaveRav
            // 
            this.chkSaveRav.AutoSize = true;
            this.chkSaveRav.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveRav;
            this.chkSaveRav.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveRav.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveRav", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveRav.Location = new System.Drawing.Point(131, 140);
            this.chkSaveRav.Name = "chkSaveRav";
            this.chkSaveRav.Size = new System.Drawing.Size(48, 17);
            this.chkSaveRav.TabIndex = 147;
            this.chkSaveRav.Text = "RAV";
            this.chkSaveRav.UseVisualStyleBackColor = true;
            // 
            // chkSaveQ
            // 
            this.chkSaveQ.AutoSize = true;
            this.chkSaveQ.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SaveQ;
            this.chkSaveQ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveQ.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SaveQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaveQ.Location = new System.Drawing.Point(131, 71);
            this.chkSaveQ.Name = "chkSaveQ";
            this.chkSaveQ.Size = new System.Drawing.Size(34, 17);
            this.chkSaveQ.TabIndex = 144;
            this.chkSaveQ.Text = "Q";
            this.chkSaveQ.UseVisualStyleBackColor = true;
            this.chkSaveQ.Visible = false;
            // 
            // chkSavePwm1
            // 
            this.chkSavePwm1.AutoSize = true;
            this.chkSavePwm1.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SavePwm1;
            this.chkSavePwm1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSavePwm1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SavePwm1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSavePwm1.Location = new System.Drawing.Point(131, 94);
            this.chkSavePwm1.Name = "chkSavePwm1";
            this.chkSavePwm1.Size = new System.Drawing.Size(62, 17);
            this.chkSavePwm1.TabIndex = 145;
            this.chkSavePwm1.Text = "PWM 1";
            this.chkSavePwm1.UseVisualStyleBackColor = true;
            this.chkSavePwm1.Visible = false;
            // 
            // chkSavePwm2
            // 
            this.chkSavePwm2.AutoSize = true;
            this.chkSavePwm2.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.SavePwm2;
            this.chkSavePwm2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSavePwm2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "SavePwm2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSavePwm2.Location = new System.Drawing.Point(131, 117);
            this.chkSavePwm2.Name = "chkSavePwm2";
            this.chkSavePwm2.Size = new System.Drawing.Size(62, 17);
            this.chkSavePwm2.TabIndex = 146;
            this.chkSavePwm2.Text = "PWM 2";
            this.chkSavePwm2.UseVisualStyleBackColor = true;
            this.chkSavePwm2.Visible = false;
            // 
            // lstMessages
            // 
            this.lstMessages.FormattingEnabled = true;
            this.lstMessages.HorizontalScrollbar = true;
            this.lstMessages.Location = new System.Drawing.Point(6, 748);
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.Size = new System.Drawing.Size(896, 69);
            this.lstMessages.TabIndex = 167;
            // 
            // btnErrorDetected
            // 
            this.btnErrorDetected.BackColor = System.Drawing.Color.Tomato;
            this.btnErrorDetected.Location = new System.Drawing.Point(908, 761);
            this.btnErrorDetected.Name = "btnErrorDetected";
            this.btnErrorDetected.Size = new System.Drawing.Size(92, 23);
            this.btnErrorDetected.TabIndex = 168;
            this.btnErrorDetected.Text = "Error Detected";
            this.toolTip.SetToolTip(this.btnErrorDetected, "Error detected.\r\nClick to clear error indicator");
            this.btnErrorDetected.UseVisualStyleBackColor = false;
            this.btnErrorDetected.Visible = false;
            this.btnErrorDetected.Click += new System.EventHandler(this.btnErrorDetected_Click);
            // 
            // chkLogin
            // 
            this.chkLogin.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLogin.BackColor = System.Drawing.Color.Tomato;
            this.chkLogin.Location = new System.Drawing.Point(69, 69);
            this.chkLogin.Name = "chkLogin";
            this.chkLogin.Size = new System.Drawing.Size(100, 23);
            this.chkLogin.TabIndex = 3;
            this.chkLogin.Text = "Login";
            this.chkLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.chkLogin, "Enable/Disable communications to Composer");
            this.chkLogin.UseVisualStyleBackColor = false;
            this.chkLogin.CheckedChanged += new System.EventHandler(this.chkLogin_CheckedChanged);
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Location = new System.Drawing.Point(68, 43);
            this.txtUserPassword.MaxLength = 10;
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.PasswordChar = '*';
            this.txtUserPassword.Size = new System.Drawing.Size(100, 20);
            this.txtUserPassword.TabIndex = 2;
            this.toolTip.SetToolTip(this.txtUserPassword, "Password");
            // 
            // Laboratory
            // 
            this.Laboratory.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "UserType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Laboratory.Location = new System.Drawing.Point(69, 16);
            this.Laboratory.Name = "Laboratory";
            this.Laboratory.Size = new System.Drawing.Size(100, 20);
            this.Laboratory.TabIndex = 1;
            this.Laboratory.Text = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.UserType;
            this.toolTip.SetToolTip(this.Laboratory, "User");
            // 
            // tabSensor5
            // 
            this.tabSensor5.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensor5.Location = new System.Drawing.Point(4, 22);
            this.tabSensor5.Name = "tabSensor5";
            this.tabSensor5.Size = new System.Drawing.Size(892, 721);
            this.tabSensor5.TabIndex = 4;
            this.tabSensor5.Text = "Sensor 5";
            // 
            // tabSensor4
            // 
            this.tabSensor4.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensor4.Location = new System.Drawing.Point(4, 22);
            this.tabSensor4.Name = "tabSensor4";
            this.tabSensor4.Size = new System.Drawing.Size(892, 721);
            this.tabSensor4.TabIndex = 3;
            this.tabSensor4.Text = "Sensor 4";
            // 
            // tabSensor3
            // 
            this.tabSensor3.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensor3.Location = new System.Drawing.Point(4, 22);
            this.tabSensor3.Name = "tabSensor3";
            this.tabSensor3.Size = new System.Drawing.Size(892, 721);
            this.tabSensor3.TabIndex = 2;
            this.tabSensor3.Text = "Sensor 3";
            // 
            // tabSensor2
            // 
            this.tabSensor2.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensor2.Location = new System.Drawing.Point(4, 22);
            this.tabSensor2.Name = "tabSensor2";
            this.tabSensor2.Padding = new System.Windows.Forms.Padding(3);
            this.tabSensor2.Size = new System.Drawing.Size(892, 721);
            this.tabSensor2.TabIndex = 1;
            this.tabSensor2.Text = "Sensor 2";
            // 
            // tabSensor1
            // 
            this.tabSensor1.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensor1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabSensor1.Location = new System.Drawing.Point(4, 22);
            this.tabSensor1.Name = "tabSensor1";
            this.tabSensor1.Padding = new System.Windows.Forms.Padding(3);
            this.tabSensor1.Size = new System.Drawing.Size(892, 721);
            this.tabSensor1.TabIndex = 0;
            this.tabSensor1.Text = "Sensor 1";
            // 
            // tabSensors
            // 
            this.tabSensors.Controls.Add(this.tabSensor1);
            this.tabSensors.Controls.Add(this.tabSensor2);
            this.tabSensors.Controls.Add(this.tabSensor3);
            this.tabSensors.Controls.Add(this.tabSensor4);
            this.tabSensors.Controls.Add(this.tabSensor5);
            this.tabSensors.Enabled = false;
            this.tabSensors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSensors.Location = new System.Drawing.Point(6, 3);
            this.tabSensors.Name = "tabSensors";
            this.tabSensors.SelectedIndex = 0;
            this.tabSensors.Size = new System.Drawing.Size(900, 747);
            this.tabSensors.TabIndex = 166;
            // 
            // timerAppEvent
            // 
            this.timerAppEvent.Enabled = true;
            this.timerAppEvent.Interval = 50;
            this.timerAppEvent.Tick += new System.EventHandler(this.timerAppEvent_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkLegacyController);
            this.groupBox1.Controls.Add(this.Laboratory);
            this.groupBox1.Controls.Add(this.chkLogin);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.lblUserPassword);
            this.groupBox1.Controls.Add(this.txtUserPassword);
            this.groupBox1.Controls.Add(this.lblUserType);
            this.groupBox1.Location = new System.Drawing.Point(912, 182);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 168);
            this.groupBox1.TabIndex = 169;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User";
            // 
            // chkLegacyController
            // 
            this.chkLegacyController.AutoSize = true;
            this.chkLegacyController.Checked = global::Nortadex.Composer.MultiSensor.Properties.Settings.Default.LegacyController;
            this.chkLegacyController.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLegacyController.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Nortadex.Composer.MultiSensor.Properties.Settings.Default, "LegacyController", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLegacyController.Location = new System.Drawing.Point(12, 98);
            this.chkLegacyController.Name = "chkLegacyController";
            this.chkLegacyController.Size = new System.Drawing.Size(108, 17);
            this.chkLegacyController.TabIndex = 170;
            this.chkLegacyController.TabStop = false;
            this.chkLegacyController.Text = "Legacy Controller";
            this.chkLegacyController.UseVisualStyleBackColor = true;
            this.chkLegacyController.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Time Remaining";
            this.label6.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(96, 141);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(73, 20);
            this.textBox2.TabIndex = 4;
            this.textBox2.TabStop = false;
            this.textBox2.Visible = false;
            // 
            // lblUserPassword
            // 
            this.lblUserPassword.AutoSize = true;
            this.lblUserPassword.Location = new System.Drawing.Point(6, 46);
            this.lblUserPassword.Name = "lblUserPassword";
            this.lblUserPassword.Size = new System.Drawing.Size(53, 13);
            this.lblUserPassword.TabIndex = 3;
            this.lblUserPassword.Text = "Password";
            // 
            // lblUserType
            // 
            this.lblUserType.AutoSize = true;
            this.lblUserType.Location = new System.Drawing.Point(6, 19);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(31, 13);
            this.lblUserType.TabIndex = 1;
            this.lblUserType.Text = "Type";
            // 
            // MultiSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1255, 817);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnErrorDetected);
            this.Controls.Add(this.lstMessages);
            this.Controls.Add(this.tabSensors);
            this.Controls.Add(this.grpDataStore);
            this.Controls.Add(this.chkEnableComm);
            this.Controls.Add(this.grpScreenShot);
            this.Controls.Add(this.grpComm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtControllerVersion);
            this.Controls.Add(this.txtApplicationVersion);
            this.Controls.Add(this.txtTod);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MultiSensor";
            this.Text = "Composer Elite Multi Sensor Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiSensor_FormClosing);
            this.Load += new System.EventHandler(this.MultiSensor_Load);
            this.Shown += new System.EventHandler(this.MultiSensor_Shown);
            this.grpScreenShot.ResumeLayout(false);
            this.grpComm.ResumeLayout(false);
            this.grpComm.PerformLayout();
            this.grpDataStore.ResumeLayout(false);
            this.grpDataStore.PerformLayout();
            this.grpSaveOptions.ResumeLayout(false);
            this.grpSaveOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            this.tabSensors.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtTod;
        private System.Windows.Forms.TextBox txtApplicationVersion;
        private System.Windows.Forms.TextBox txtControllerVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkEnableComm;
        private System.Windows.Forms.GroupBox grpScreenShot;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.GroupBox grpComm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbCommDevice;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Timer timerTOD;
        private System.Windows.Forms.Timer timerComposerData;
        private System.Windows.Forms.NumericUpDown numInterval;
        private System.Windows.Forms.CheckBox chkComposerSaveData;
        private System.Windows.Forms.TextBox txtComposerStoreFile;
        private System.Windows.Forms.GroupBox grpDataStore;
        private System.Windows.Forms.SaveFileDialog saveScreenShotDialog;
        private System.Windows.Forms.ListBox lstMessages;
        private System.Windows.Forms.ToolTip toolTip;

        private System.Windows.Forms.Button btnErrorDetected;
        private System.Windows.Forms.TabPage tabSensor5;
        private System.Windows.Forms.TabPage tabSensor4;
        private System.Windows.Forms.TabPage tabSensor3;
        private System.Windows.Forms.TabPage tabSensor2;
        private System.Windows.Forms.TabPage tabSensor1;
        private System.Windows.Forms.TabControl tabSensors;
        private Nortadex.Composer.Commands.Commands cmds;
        private SensorControl sensor1;
        private SensorControl sensor2;
        private SensorControl sensor3;
        private SensorControl sensor4;
        private SensorControl sensor5;
        private System.Windows.Forms.Timer timerAppEvent;

        private System.Windows.Forms.CheckBox chkSaveFrequency;
        private System.Windows.Forms.CheckBox chkSaveTemperature2;
        private System.Windows.Forms.CheckBox chkSaveTemperature1;
        private System.Windows.Forms.CheckBox chkSaveConcentration;
        private System.Windows.Forms.CheckBox chkSaveAmplitude;
        private System.Windows.Forms.CheckBox chkSavePwm2;
        private System.Windows.Forms.CheckBox chkSavePwm1;
        private System.Windows.Forms.CheckBox chkSaveQ;
        private System.Windows.Forms.CheckBox chkSaveR2;
        private System.Windows.Forms.CheckBox chkSaveRav;
        private System.Windows.Forms.CheckBox chkSaveError;
        private System.Windows.Forms.CheckBox chkSave11Points;
        private System.Windows.Forms.CheckBox chkSaveSensorMode;
        private System.Windows.Forms.GroupBox grpSaveOptions;
        private System.Windows.Forms.CheckBox chkSaveGain;
        private System.Windows.Forms.CheckBox chkSaveConSteady;
        private System.Windows.Forms.CheckBox chkSaveTemp2Status;
        private System.Windows.Forms.CheckBox chkSaveTemp1Status;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblUserPassword;
        private System.Windows.Forms.TextBox txtUserPassword;
        private System.Windows.Forms.Label lblUserType;
        private System.Windows.Forms.CheckBox chkLogin;
        private System.Windows.Forms.TextBox Laboratory;
        private System.Windows.Forms.CheckBox chkLegacyController;
        private System.Windows.Forms.CheckBox chkSavePID;
    }
}
