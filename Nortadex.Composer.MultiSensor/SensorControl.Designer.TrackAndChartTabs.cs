namespace Nortadex.Composer.MultiSensor
{
    partial class SensorControl
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 2D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // 
            // numHeater2PGain
            // 
            this.numHeater2PGain.Location = new System.Drawing.Point(54, 68);
            this.numHeater2PGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeater2PGain.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numHeater2PGain.Name = "numHeater2PGain";
            this.numHeater2PGain.Size = new System.Drawing.Size(72, 20);
            this.numHeater2PGain.TabIndex = 215;
            this.toolTip.SetToolTip(this.numHeater2PGain, "Value of  P Gain of Heater 2");

            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(3, 12);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(48, 13);
            label30.TabIndex = 214;
            label30.Text = "P-Gain 1";

            // 
            // numHeater1PGain
            // 
            this.numHeater1PGain.DecimalPlaces = 4;
            this.numHeater1PGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numHeater1PGain.Location = new System.Drawing.Point(54, 8);
            this.numHeater1PGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeater1PGain.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numHeater1PGain.Name = "numHeater1PGain";
            this.numHeater1PGain.Size = new System.Drawing.Size(72, 20);
            this.numHeater1PGain.TabIndex = 213;
            this.toolTip.SetToolTip(this.numHeater1PGain, "Value of  P Gain of Heater 1");

            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 206;
            this.label14.Text = "I-Gain 1";

            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 210;
            this.label3.Text = "D-Gain 2";

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 212;
            this.label1.Text = "I-Gain 2";

            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 204;
            this.label16.Text = "D-Gain 1";

            // 
            // chkHeater2Enabled
            // 
            this.chkHeater2Enabled.AutoSize = true;
            this.chkHeater2Enabled.Location = new System.Drawing.Point(5, 85);
            this.chkHeater2Enabled.Name = "chkHeater2Enabled";
            this.chkHeater2Enabled.Size = new System.Drawing.Size(109, 17);
            this.chkHeater2Enabled.TabIndex = 216;
            this.chkHeater2Enabled.Text = "Heater 2 Enabled";
            this.toolTip.SetToolTip(this.chkHeater2Enabled, "Current state of  heater 2");
            this.chkHeater2Enabled.UseVisualStyleBackColor = true;
            this.chkHeater2Enabled.Visible = false;
            this.chkHeater2Enabled.CheckedChanged += new System.EventHandler(this.chkHeater2Enabled_CheckedChanged);
            // 
            // chkSdCardHeaterEnabled
            // 
            this.chkSdCardHeaterEnabled.AutoSize = true;
            this.chkSdCardHeaterEnabled.Location = new System.Drawing.Point(5, 102);
            this.chkSdCardHeaterEnabled.Name = "chkSdCardHeaterEnabled";
            this.chkSdCardHeaterEnabled.Size = new System.Drawing.Size(102, 17);
            this.chkSdCardHeaterEnabled.TabIndex = 217;
            this.chkSdCardHeaterEnabled.Text = "Enable SD Card";
            this.toolTip.SetToolTip(this.chkSdCardHeaterEnabled, "Enable/Disable State of Storing Heater Data to SD Card");
            this.chkSdCardHeaterEnabled.UseVisualStyleBackColor = true;
            this.chkSdCardHeaterEnabled.CheckedChanged += new System.EventHandler(this.chkSDCardHeaterEnabled_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 26);
            this.label2.TabIndex = 219;
            this.label2.Text = "Setpoint 2\r\nDelta\r\n";
            //
            // numSetpoint1
            //
            this.numSetpoint1.DecimalPlaces = 3;
            this.numSetpoint1.Location = new System.Drawing.Point(61, 10);
            this.numSetpoint1.Name = "numSetpoint1";
            this.numSetpoint1.Size = new System.Drawing.Size(63, 20);
            this.numSetpoint1.TabIndex = 213;
            this.toolTip.SetToolTip(this.numSetpoint1, "Current value of setpoint of heater 1\r\nRange is 30.0 to 65.0 C");
            this.numSetpoint1.ValueChanged += new System.EventHandler(this.numSetpoint1_ValueChanged);
            this.numSetpoint1.Click += new System.EventHandler(this.numSetpoint1_Click);
            this.numSetpoint1.Enter += new System.EventHandler(this.numSetpoint1_Enter);
            this.numSetpoint1.Leave += new System.EventHandler(this.numSetpoint1_Leave);
            // 
            // chkHeater1Enabled
            // 
            this.chkHeater1Enabled.AutoSize = true;
            this.chkHeater1Enabled.Location = new System.Drawing.Point(5, 68);
            this.chkHeater1Enabled.Name = "chkHeater1Enabled";
            this.chkHeater1Enabled.Size = new System.Drawing.Size(109, 17);
            this.chkHeater1Enabled.TabIndex = 215;
            this.chkHeater1Enabled.Text = "Heater 1 Enabled";
            this.toolTip.SetToolTip(this.chkHeater1Enabled, "Current state of  heater 1");
            this.chkHeater1Enabled.UseVisualStyleBackColor = true;
            this.chkHeater1Enabled.Visible = false;
            this.chkHeater1Enabled.CheckedChanged += new System.EventHandler(this.chkHeater1Enabled_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 218;
            this.label15.Text = "Setpoint 1";
            //
            // numSetpoint2
            //
            this.numSetpoint2.DecimalPlaces = 3;
            this.numSetpoint2.Location = new System.Drawing.Point(61, 39);
            this.numSetpoint2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSetpoint2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numSetpoint2.Name = "numSetpoint2";
            this.numSetpoint2.Size = new System.Drawing.Size(63, 20);
            this.numSetpoint2.TabIndex = 214;
            this.toolTip.SetToolTip(this.numSetpoint2, "Current delta value of setpoint 2 from setpoint 1\r\nRange is -10 to +10 C.\r\n");
            this.numSetpoint2.ValueChanged += new System.EventHandler(this.numSetpoint2_ValueChanged);
            this.numSetpoint2.Click += new System.EventHandler(this.numSetpoint2_Click);
            this.numSetpoint2.Enter += new System.EventHandler(this.numSetpoint2_Enter);
            this.numSetpoint2.Leave += new System.EventHandler(this.numSetpoint2_Leave);
            // 
            // tabTrack
            // 
            this.tabTrack.BackColor = System.Drawing.Color.Transparent;
            this.tabTrack.Controls.Add(this.chkAllowUserZero);
            this.tabTrack.Controls.Add(this.numDepth);
            this.tabTrack.Controls.Add(this.lblDepth);
            this.tabTrack.Controls.Add(this.grpTrack);
            this.tabTrack.Location = new System.Drawing.Point(4, 22);
            this.tabTrack.Name = "tabTrack";
            this.tabTrack.Size = new System.Drawing.Size(265, 159);
            this.tabTrack.TabIndex = 2;
            this.tabTrack.Text = "Track";
            // 
            // chkAllowUserZero
            // 
            this.chkAllowUserZero.AutoSize = true;
            this.chkAllowUserZero.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllowUserZero.Location = new System.Drawing.Point(12, 39);
            this.chkAllowUserZero.Name = "chkAllowUserZero";
            this.chkAllowUserZero.Size = new System.Drawing.Size(101, 17);
            this.chkAllowUserZero.TabIndex = 223;
            this.chkAllowUserZero.Text = "Allow User Zero";
            this.chkAllowUserZero.UseVisualStyleBackColor = true;
            this.chkAllowUserZero.CheckedChanged += new System.EventHandler(this.chkAllowUserZero_CheckedChanged);
            // 
            // numDepth
            // 
            this.numDepth.Location = new System.Drawing.Point(83, 13);
            this.numDepth.Name = "numDepth";
            this.numDepth.Size = new System.Drawing.Size(63, 20);
            this.numDepth.TabIndex = 221;
            this.toolTip.SetToolTip(this.numDepth, "Number of frequency reading to average\r\nRange is 0 - 100");
            this.numDepth.ValueChanged += new System.EventHandler(this.numDepth_ValueChanged);
            this.numDepth.Click += new System.EventHandler(this.numDepth_Click);
            this.numDepth.Enter += new System.EventHandler(this.numDepth_Enter);
            this.numDepth.Leave += new System.EventHandler(this.numDepth_Leave);
            // 
            // lblDepth
            // 
            this.lblDepth.AutoSize = true;
            this.lblDepth.Location = new System.Drawing.Point(9, 17);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(74, 13);
            this.lblDepth.TabIndex = 222;
            this.lblDepth.Text = "Sample Depth";
            this.toolTip.SetToolTip(this.lblDepth, "Sample Averaging Depth");
            // 
            // grpTrack
            // 
            this.grpTrack.Controls.Add(this.txtGain);
            this.grpTrack.Controls.Add(this.label64);
            this.grpTrack.Controls.Add(this.numDrive);
            this.grpTrack.Controls.Add(this.chkEnableGain);
            this.grpTrack.Controls.Add(this.lblGain);
            this.grpTrack.Location = new System.Drawing.Point(3, 62);
            this.grpTrack.Name = "grpTrack";
            this.grpTrack.Size = new System.Drawing.Size(ravSize, 92);
            this.grpTrack.TabIndex = 209;
            this.grpTrack.TabStop = false;
            // 
            // txtGain
            // 
            this.txtGain.BackColor = System.Drawing.SystemColors.Window;
            this.txtGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGain.ForeColor = System.Drawing.Color.Black;
            this.txtGain.Location = new System.Drawing.Point(80, 44);
            this.txtGain.Name = "txtGain";
            this.txtGain.ReadOnly = true;
            this.txtGain.Size = new System.Drawing.Size(63, 20);
            this.txtGain.TabIndex = 220;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 46);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 13);
            this.label64.TabIndex = 209;
            this.label64.Text = "Gain";
            // 
            // numDrive
            // 
            this.numDrive.Location = new System.Drawing.Point(80, 19);
            this.numDrive.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numDrive.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.numDrive.Name = "numDrive";
            this.numDrive.Size = new System.Drawing.Size(63, 20);
            this.numDrive.TabIndex = 206;
            this.toolTip.SetToolTip(this.numDrive, "Current Drive value");
            this.numDrive.Value = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.numDrive.ValueChanged += new System.EventHandler(this.numDrive_ValueChanged);
            this.numDrive.Click += new System.EventHandler(this.numDrive_Click);
            this.numDrive.Enter += new System.EventHandler(this.numDrive_Enter);
            this.numDrive.Leave += new System.EventHandler(this.numDrive_Leave);
            // 
            // chkEnableGain
            // 
            this.chkEnableGain.AutoSize = true;
            this.chkEnableGain.Checked = true;
            this.chkEnableGain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableGain.Location = new System.Drawing.Point(51, 72);
            this.chkEnableGain.Name = "chkEnableGain";
            this.chkEnableGain.Size = new System.Drawing.Size(59, 17);
            this.chkEnableGain.TabIndex = 208;
            this.chkEnableGain.Text = "Enable";
            this.chkEnableGain.UseVisualStyleBackColor = true;
            this.chkEnableGain.CheckedChanged += new System.EventHandler(this.chkEnableGain_CheckedChanged);
            // 
            // lblGain
            // 
            this.lblGain.AutoSize = true;
            this.lblGain.Location = new System.Drawing.Point(6, 23);
            this.lblGain.Name = "lblGain";
            this.lblGain.Size = new System.Drawing.Size(32, 13);
            this.lblGain.TabIndex = 207;
            this.lblGain.Text = "Drive";
            // 
            // tabTestPwm
            // 
            this.tabTestPwm.BackColor = System.Drawing.Color.Transparent;
            this.tabTestPwm.Controls.Add(this.grpTestPwm);
            this.tabTestPwm.Controls.Add(this.chkEnableTestPwm);
            this.tabTestPwm.Location = new System.Drawing.Point(4, 22);
            this.tabTestPwm.Name = "tabTestPwm";
            this.tabTestPwm.Padding = new System.Windows.Forms.Padding(3);
            this.tabTestPwm.Size = new System.Drawing.Size(265, 159);
            this.tabTestPwm.TabIndex = 3;
            this.tabTestPwm.Text = "Test PWM";
            // 
            // grpTestPwm
            // 
            this.grpTestPwm.Controls.Add(this.numTemp2At);
            this.grpTestPwm.Controls.Add(this.numTemp2Over);
            this.grpTestPwm.Controls.Add(this.numTemp2Near);
            this.grpTestPwm.Controls.Add(this.numTemp1At);
            this.grpTestPwm.Controls.Add(this.numTemp1Over);
            this.grpTestPwm.Controls.Add(this.label20);
            this.grpTestPwm.Controls.Add(this.label27);
            this.grpTestPwm.Controls.Add(this.label6);
            this.grpTestPwm.Controls.Add(this.label29);
            this.grpTestPwm.Controls.Add(this.label5);
            this.grpTestPwm.Controls.Add(this.numTemp1Near);
            this.grpTestPwm.Controls.Add(this.txtAvail);
            this.grpTestPwm.Controls.Add(this.label28);
            this.grpTestPwm.Controls.Add(this.txtMax2);
            this.grpTestPwm.Controls.Add(this.txtMax1);
            this.grpTestPwm.Enabled = false;
            this.grpTestPwm.Location = new System.Drawing.Point(6, 0);
            this.grpTestPwm.Name = "grpTestPwm";
            this.grpTestPwm.Size = new System.Drawing.Size(207, 135);
            this.grpTestPwm.TabIndex = 225;
            this.grpTestPwm.TabStop = false;
            // 
            // numTemp2At
            // 
            this.numTemp2At.DecimalPlaces = 3;
            this.numTemp2At.Location = new System.Drawing.Point(133, 90);
            this.numTemp2At.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTemp2At.Name = "numTemp2At";
            this.numTemp2At.Size = new System.Drawing.Size(63, 20);
            this.numTemp2At.TabIndex = 229;
            this.toolTip.SetToolTip(this.numTemp2At, "Heater 2 at temperature");
            this.numTemp2At.Value = new decimal(new int[] {
            4,
            0,
            0,
            196608});
            this.numTemp2At.Visible = false;
            this.numTemp2At.ValueChanged += new System.EventHandler(this.numTemp2At_ValueChanged);
            // 
            // numTemp2Over
            // 
            this.numTemp2Over.DecimalPlaces = 3;
            this.numTemp2Over.Location = new System.Drawing.Point(133, 110);
            this.numTemp2Over.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTemp2Over.Name = "numTemp2Over";
            this.numTemp2Over.Size = new System.Drawing.Size(63, 20);
            this.numTemp2Over.TabIndex = 230;
            this.toolTip.SetToolTip(this.numTemp2Over, "Heater 2 over temperature");
            this.numTemp2Over.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTemp2Over.Visible = false;
            this.numTemp2Over.ValueChanged += new System.EventHandler(this.numTemp2Over_ValueChanged);
            // 
            // numTemp2Near
            // 
            this.numTemp2Near.DecimalPlaces = 3;
            this.numTemp2Near.Location = new System.Drawing.Point(133, 70);
            this.numTemp2Near.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTemp2Near.Name = "numTemp2Near";
            this.numTemp2Near.Size = new System.Drawing.Size(63, 20);
            this.numTemp2Near.TabIndex = 228;
            this.toolTip.SetToolTip(this.numTemp2Near, "Heater 2 near temperature");
            this.numTemp2Near.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numTemp2Near.Visible = false;
            this.numTemp2Near.ValueChanged += new System.EventHandler(this.numTemp2Near_ValueChanged);
            // 
            // numTemp1At
            // 
            this.numTemp1At.DecimalPlaces = 3;
            this.numTemp1At.Location = new System.Drawing.Point(58, 89);
            this.numTemp1At.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTemp1At.Name = "numTemp1At";
            this.numTemp1At.Size = new System.Drawing.Size(63, 20);
            this.numTemp1At.TabIndex = 221;
            this.toolTip.SetToolTip(this.numTemp1At, "Heater 1 at temperature");
            this.numTemp1At.Value = new decimal(new int[] {
            4,
            0,
            0,
            196608});
            this.numTemp1At.ValueChanged += new System.EventHandler(this.numTemp1At_ValueChanged);
            // 
            // numTemp1Over
            // 
            this.numTemp1Over.DecimalPlaces = 3;
            this.numTemp1Over.Location = new System.Drawing.Point(58, 109);
            this.numTemp1Over.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTemp1Over.Name = "numTemp1Over";
            this.numTemp1Over.Size = new System.Drawing.Size(63, 20);
            this.numTemp1Over.TabIndex = 223;
            this.toolTip.SetToolTip(this.numTemp1Over, "Heater 1 over temperature");
            this.numTemp1Over.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTemp1Over.ValueChanged += new System.EventHandler(this.numTemp1Over_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(4, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 13);
            this.label20.TabIndex = 211;
            this.label20.Text = "Available";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 73);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 220;
            this.label27.Text = "Near";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 210;
            this.label6.Text = "Max 2";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 113);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(30, 13);
            this.label29.TabIndex = 224;
            this.label29.Text = "Over";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 209;
            this.label5.Text = "Max 1";
            // 
            // numTemp1Near
            // 
            this.numTemp1Near.DecimalPlaces = 3;
            this.numTemp1Near.Location = new System.Drawing.Point(58, 69);
            this.numTemp1Near.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTemp1Near.Name = "numTemp1Near";
            this.numTemp1Near.Size = new System.Drawing.Size(63, 20);
            this.numTemp1Near.TabIndex = 219;
            this.toolTip.SetToolTip(this.numTemp1Near, "Heater 1 near temperature");
            this.numTemp1Near.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numTemp1Near.ValueChanged += new System.EventHandler(this.numTemp1Near_ValueChanged);
            // 
            // txtAvail
            // 
            this.txtAvail.BackColor = System.Drawing.SystemColors.Window;
            this.txtAvail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAvail.ForeColor = System.Drawing.Color.Black;
            this.txtAvail.Location = new System.Drawing.Point(59, 46);
            this.txtAvail.Name = "txtAvail";
            this.txtAvail.ReadOnly = true;
            this.txtAvail.Size = new System.Drawing.Size(63, 20);
            this.txtAvail.TabIndex = 208;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 93);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 13);
            this.label28.TabIndex = 222;
            this.label28.Text = "At";
            // 
            // txtMax2
            // 
            this.txtMax2.BackColor = System.Drawing.SystemColors.Window;
            this.txtMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMax2.ForeColor = System.Drawing.Color.Black;
            this.txtMax2.Location = new System.Drawing.Point(59, 26);
            this.txtMax2.Name = "txtMax2";
            this.txtMax2.ReadOnly = true;
            this.txtMax2.Size = new System.Drawing.Size(63, 20);
            this.txtMax2.TabIndex = 207;
            // 
            // txtMax1
            // 
            this.txtMax1.BackColor = System.Drawing.SystemColors.Window;
            this.txtMax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMax1.ForeColor = System.Drawing.Color.Black;
            this.txtMax1.Location = new System.Drawing.Point(59, 6);
            this.txtMax1.Name = "txtMax1";
            this.txtMax1.ReadOnly = true;
            this.txtMax1.Size = new System.Drawing.Size(63, 20);
            this.txtMax1.TabIndex = 206;
            // 
            // chkEnableTestPwm
            // 
            this.chkEnableTestPwm.AutoSize = true;
            this.chkEnableTestPwm.Location = new System.Drawing.Point(7, 137);
            this.chkEnableTestPwm.Name = "chkEnableTestPwm";
            this.chkEnableTestPwm.Size = new System.Drawing.Size(113, 17);
            this.chkEnableTestPwm.TabIndex = 212;
            this.chkEnableTestPwm.Text = "Enable Test PWM";
            this.chkEnableTestPwm.UseVisualStyleBackColor = true;
            this.chkEnableTestPwm.CheckedChanged += new System.EventHandler(this.chkEnableTestPwm_CheckedChanged);
            // 
            // tabSensorParam
            // 
            this.tabSensorParam.BackColor = System.Drawing.Color.Transparent;
            this.tabSensorParam.Controls.Add(this.cbParamName);
            this.tabSensorParam.Controls.Add(this.groupBox2);
            this.tabSensorParam.Controls.Add(this.groupBox1);
            this.tabSensorParam.Controls.Add(this.btnSPSend);
            this.tabSensorParam.Controls.Add(this.txtSPWord1);
            this.tabSensorParam.Controls.Add(this.txtSPWord2);
            this.tabSensorParam.Location = new System.Drawing.Point(4, 22);
            this.tabSensorParam.Name = "tabSensorParam";
            this.tabSensorParam.Size = new System.Drawing.Size(265, 159);
            this.tabSensorParam.TabIndex = 4;
            this.tabSensorParam.Text = "Sensor Param";
            // 
            // cbParamName
            // 
            this.cbParamName.FormattingEnabled = true;
            this.cbParamName.Location = new System.Drawing.Point(139, 121);
            this.cbParamName.Name = "cbParamName";
            this.cbParamName.Size = new System.Drawing.Size(121, 21);
            this.cbParamName.TabIndex = 14;
            this.cbParamName.SelectedIndexChanged += new System.EventHandler(this.cbParamName_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numSPValue);
            this.groupBox2.Controls.Add(this.rbSPInt);
            this.groupBox2.Controls.Add(this.rbSPFloat);
            this.groupBox2.Location = new System.Drawing.Point(5, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(255, 50);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // numSPValue
            // 
            this.numSPValue.DecimalPlaces = 6;
            this.numSPValue.Location = new System.Drawing.Point(100, 19);
            this.numSPValue.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numSPValue.Name = "numSPValue";
            this.numSPValue.Size = new System.Drawing.Size(115, 20);
            this.numSPValue.TabIndex = 6;
            this.numSPValue.Value = new decimal(new int[] {
            88,
            0,
            0,
            0});
            this.numSPValue.ValueChanged += new System.EventHandler(this.numSPValue_ValueChanged);
            // 
            // rbSPInt
            // 
            this.rbSPInt.AutoSize = true;
            this.rbSPInt.Location = new System.Drawing.Point(8, 30);
            this.rbSPInt.Name = "rbSPInt";
            this.rbSPInt.Size = new System.Drawing.Size(37, 17);
            this.rbSPInt.TabIndex = 7;
            this.rbSPInt.Text = "Int";
            this.rbSPInt.UseVisualStyleBackColor = true;
            this.rbSPInt.CheckedChanged += new System.EventHandler(this.rbSPInt_CheckedChanged);
            // 
            // rbSPFloat
            // 
            this.rbSPFloat.AutoSize = true;
            this.rbSPFloat.Checked = true;
            this.rbSPFloat.Location = new System.Drawing.Point(8, 11);
            this.rbSPFloat.Name = "rbSPFloat";
            this.rbSPFloat.Size = new System.Drawing.Size(48, 17);
            this.rbSPFloat.TabIndex = 8;
            this.rbSPFloat.TabStop = true;
            this.rbSPFloat.Text = "Float";
            this.rbSPFloat.UseVisualStyleBackColor = true;
            this.rbSPFloat.CheckedChanged += new System.EventHandler(this.rbSPFloat_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numSPByte1);
            this.groupBox1.Controls.Add(this.numSPByte2);
            this.groupBox1.Controls.Add(this.rbSPHex);
            this.groupBox1.Controls.Add(this.numSPByte3);
            this.groupBox1.Controls.Add(this.rbSPDecimal);
            this.groupBox1.Controls.Add(this.numSPByte4);
            this.groupBox1.Location = new System.Drawing.Point(5, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 50);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // numSPByte1
            // 
            this.numSPByte1.Hexadecimal = true;
            this.numSPByte1.Location = new System.Drawing.Point(72, 18);
            this.numSPByte1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSPByte1.Name = "numSPByte1";
            this.numSPByte1.Size = new System.Drawing.Size(45, 20);
            this.numSPByte1.TabIndex = 0;
            this.numSPByte1.ValueChanged += new System.EventHandler(this.numSPByte_ValueChanged);
            this.numSPByte1.Enter += new System.EventHandler(this.numSPByte_Enter);
            // 
            // numSPByte2
            // 
            this.numSPByte2.Hexadecimal = true;
            this.numSPByte2.Location = new System.Drawing.Point(117, 18);
            this.numSPByte2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSPByte2.Name = "numSPByte2";
            this.numSPByte2.Size = new System.Drawing.Size(45, 20);
            this.numSPByte2.TabIndex = 1;
            this.numSPByte2.ValueChanged += new System.EventHandler(this.numSPByte_ValueChanged);
            this.numSPByte2.Enter += new System.EventHandler(this.numSPByte_Enter);
            // 
            // rbSPHex
            // 
            this.rbSPHex.AutoSize = true;
            this.rbSPHex.Checked = true;
            this.rbSPHex.Location = new System.Drawing.Point(8, 28);
            this.rbSPHex.Name = "rbSPHex";
            this.rbSPHex.Size = new System.Drawing.Size(44, 17);
            this.rbSPHex.TabIndex = 10;
            this.rbSPHex.TabStop = true;
            this.rbSPHex.Text = "Hex";
            this.rbSPHex.UseVisualStyleBackColor = true;
            this.rbSPHex.CheckedChanged += new System.EventHandler(this.rbSPHex_CheckedChanged);
            // 
            // numSPByte3
            // 
            this.numSPByte3.Hexadecimal = true;
            this.numSPByte3.Location = new System.Drawing.Point(162, 18);
            this.numSPByte3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSPByte3.Name = "numSPByte3";
            this.numSPByte3.Size = new System.Drawing.Size(45, 20);
            this.numSPByte3.TabIndex = 2;
            this.numSPByte3.ValueChanged += new System.EventHandler(this.numSPByte_ValueChanged);
            this.numSPByte3.Enter += new System.EventHandler(this.numSPByte_Enter);
            // 
            // rbSPDecimal
            // 
            this.rbSPDecimal.AutoSize = true;
            this.rbSPDecimal.Location = new System.Drawing.Point(8, 10);
            this.rbSPDecimal.Name = "rbSPDecimal";
            this.rbSPDecimal.Size = new System.Drawing.Size(63, 17);
            this.rbSPDecimal.TabIndex = 9;
            this.rbSPDecimal.Text = "Decimal";
            this.rbSPDecimal.UseVisualStyleBackColor = true;
            this.rbSPDecimal.CheckedChanged += new System.EventHandler(this.rbSPDecimal_CheckedChanged);
            // 
            // numSPByte4
            // 
            this.numSPByte4.Hexadecimal = true;
            this.numSPByte4.Location = new System.Drawing.Point(207, 18);
            this.numSPByte4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSPByte4.Name = "numSPByte4";
            this.numSPByte4.Size = new System.Drawing.Size(45, 20);
            this.numSPByte4.TabIndex = 3;
            this.numSPByte4.ValueChanged += new System.EventHandler(this.numSPByte_ValueChanged);
            this.numSPByte4.Enter += new System.EventHandler(this.numSPByte_Enter);
            // 
            // btnSPSend
            // 
            this.btnSPSend.Location = new System.Drawing.Point(5, 121);
            this.btnSPSend.Name = "btnSPSend";
            this.btnSPSend.Size = new System.Drawing.Size(45, 23);
            this.btnSPSend.TabIndex = 11;
            this.btnSPSend.Text = "Send";
            this.btnSPSend.UseVisualStyleBackColor = true;
            this.btnSPSend.Click += new System.EventHandler(this.btnSPSend_Click);
            // 
            // txtSPWord1
            // 
            this.txtSPWord1.Location = new System.Drawing.Point(55, 106);
            this.txtSPWord1.Name = "txtSPWord1";
            this.txtSPWord1.Size = new System.Drawing.Size(69, 20);
            this.txtSPWord1.TabIndex = 5;
            this.txtSPWord1.Text = "88888888";
            this.txtSPWord1.Leave += new System.EventHandler(this.txtSPWord1_Leave);
            // 
            // txtSPWord2
            // 
            this.txtSPWord2.Location = new System.Drawing.Point(55, 132);
            this.txtSPWord2.Name = "txtSPWord2";
            this.txtSPWord2.Size = new System.Drawing.Size(69, 20);
            this.txtSPWord2.TabIndex = 4;
            this.txtSPWord2.Text = "0";
            this.txtSPWord2.Leave += new System.EventHandler(this.txtSPWord2_Leave);
            // 
            // grpTracking
            // 
            this.grpTracking.Controls.Add(this.btnResetReference);
            this.grpTracking.Controls.Add(this.btnCalibrate);
            this.grpTracking.Controls.Add(this.chkEnableTracking);
            this.grpTracking.Enabled = false;
            this.grpTracking.Location = new System.Drawing.Point(739, 87);
            this.grpTracking.Name = "grpTracking";
            this.grpTracking.Size = new System.Drawing.Size(142, 88);
            this.grpTracking.TabIndex = 206;
            this.grpTracking.TabStop = false;
            this.grpTracking.Text = "Zero Reference";
            // 
            // btnResetReference
            // 
            this.btnResetReference.Enabled = false;
            this.btnResetReference.Location = new System.Drawing.Point(7, 41);
            this.btnResetReference.Name = "btnResetReference";
            this.btnResetReference.Size = new System.Drawing.Size(103, 23);
            this.btnResetReference.TabIndex = 205;
            this.btnResetReference.Text = "Reset Reference";
            this.toolTip.SetToolTip(this.btnResetReference, "Press to calibrate gas");
            this.btnResetReference.UseVisualStyleBackColor = true;
            this.btnResetReference.Click += new System.EventHandler(this.btnResetReference_Click);
            // 
            // grpVersion
            // 
            this.grpVersion.Controls.Add(this.chkLegacySensorEnabled);
            this.grpVersion.Controls.Add(this.chkComposerEnabled);
            this.grpVersion.Controls.Add(this.lblSensorVersion1);
            this.grpVersion.Controls.Add(this.txtSensorVersion);
            this.grpVersion.Location = new System.Drawing.Point(739, 0);
            this.grpVersion.Name = "grpVersion";
            this.grpVersion.Size = new System.Drawing.Size(142, 84);
            this.grpVersion.TabIndex = 207;
            this.grpVersion.TabStop = false;
            this.grpVersion.Text = "Version";
            // 
            // chkLegacySensorEnabled
            // 
            this.chkLegacySensorEnabled.AutoSize = true;
            this.chkLegacySensorEnabled.Location = new System.Drawing.Point(100, 56);
            this.chkLegacySensorEnabled.Name = "chkLegacySensorEnabled";
            this.chkLegacySensorEnabled.Size = new System.Drawing.Size(39, 17);
            this.chkLegacySensorEnabled.TabIndex = ravSize;
            this.chkLegacySensorEnabled.Text = "LS";
            this.chkLegacySensorEnabled.UseVisualStyleBackColor = true;
            // 
            // chkComposerEnabled
            // 
            this.chkComposerEnabled.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkComposerEnabled.AutoSize = true;
            this.chkComposerEnabled.BackColor = System.Drawing.Color.Tomato;
            this.chkComposerEnabled.Location = new System.Drawing.Point(4, 54);
            this.chkComposerEnabled.Name = "chkComposerEnabled";
            this.chkComposerEnabled.Size = new System.Drawing.Size(92, 23);
            this.chkComposerEnabled.TabIndex = 199;
            this.chkComposerEnabled.Text = "Sensor Enabled";
            this.toolTip.SetToolTip(this.chkComposerEnabled, "Enable/Disable communication to Composer");
            this.chkComposerEnabled.UseVisualStyleBackColor = false;
            this.chkComposerEnabled.CheckedChanged += new System.EventHandler(this.chkComposerEnabled_CheckedChanged);
            // 
            // tcData
            // 
            this.tcData.Controls.Add(this.tabFrequency);
            this.tcData.Controls.Add(this.tabTemperature1);
            this.tcData.Controls.Add(this.tabTemperature2);
            this.tcData.Controls.Add(this.tabTemperature1and2);
            this.tcData.Controls.Add(this.tabConcentration);
            this.tcData.Controls.Add(this.tabAmplitude);
            this.tcData.Controls.Add(this.tabPWM);
            this.tcData.Controls.Add(this.tab11Points);
            this.tcData.Controls.Add(this.tabSweep);
            this.tcData.Controls.Add(this.tabDiaphragmTest);
            this.tcData.Controls.Add(this.tabSensorParams);
            this.tcData.Location = new System.Drawing.Point(3, 207);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new System.Drawing.Size(887, 519);
            this.tcData.TabIndex = 208;
            // 
            // tabFrequency
            // 
            this.tabFrequency.Controls.Add(this.lblFrequencyTime);
            this.tabFrequency.Controls.Add(this.btnFrequencyAutoScale);
            this.tabFrequency.Controls.Add(this.numFrequencyYAxisMin);
            this.tabFrequency.Controls.Add(this.numFrequencyYAxisMax);
            this.tabFrequency.Controls.Add(this.txtFrequencyMouseValue);
            this.tabFrequency.Controls.Add(this.chartFrequency);
            this.tabFrequency.Location = new System.Drawing.Point(4, 22);
            this.tabFrequency.Name = "tabFrequency";
            this.tabFrequency.Padding = new System.Windows.Forms.Padding(3);
            this.tabFrequency.Size = new System.Drawing.Size(879, 493);
            this.tabFrequency.TabIndex = 0;
            this.tabFrequency.Text = "Frequency";
            this.tabFrequency.UseVisualStyleBackColor = true;
            // 
            // lblFrequencyTime
            // 
            this.lblFrequencyTime.BackColor = System.Drawing.Color.White;
            this.lblFrequencyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrequencyTime.Location = new System.Drawing.Point(800, 460);
            this.lblFrequencyTime.Name = "lblFrequencyTime";
            this.lblFrequencyTime.Size = new System.Drawing.Size(68, 20);
            this.lblFrequencyTime.TabIndex = 171;
            // 
            // btnFrequencyAutoScale
            // 
            this.btnFrequencyAutoScale.Location = new System.Drawing.Point(804, 0);
            this.btnFrequencyAutoScale.Name = "btnFrequencyAutoScale";
            this.btnFrequencyAutoScale.Size = new System.Drawing.Size(75, 20);
            this.btnFrequencyAutoScale.TabIndex = 170;
            this.btnFrequencyAutoScale.Text = "Auto Scale";
            this.btnFrequencyAutoScale.UseVisualStyleBackColor = true;
            this.btnFrequencyAutoScale.Click += new System.EventHandler(this.btnFrequencyAutoScale_Click);
            // 
            // numFrequencyYAxisMin
            // 
            this.numFrequencyYAxisMin.DecimalPlaces = 2;
            this.numFrequencyYAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFrequencyYAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numFrequencyYAxisMin.Location = new System.Drawing.Point(6, 397);
            this.numFrequencyYAxisMin.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFrequencyYAxisMin.Name = "numFrequencyYAxisMin";
            this.numFrequencyYAxisMin.Size = new System.Drawing.Size(60, 20);
            this.numFrequencyYAxisMin.TabIndex = 168;
            this.numFrequencyYAxisMin.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numFrequencyYAxisMin.ValueChanged += new System.EventHandler(this.numFrequencyYAxisMin_ValueChanged);
            // 
            // numFrequencyYAxisMax
            // 
            this.numFrequencyYAxisMax.DecimalPlaces = 2;
            this.numFrequencyYAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFrequencyYAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numFrequencyYAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numFrequencyYAxisMax.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFrequencyYAxisMax.Name = "numFrequencyYAxisMax";
            this.numFrequencyYAxisMax.Size = new System.Drawing.Size(60, 20);
            this.numFrequencyYAxisMax.TabIndex = 167;
            this.numFrequencyYAxisMax.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFrequencyYAxisMax.ValueChanged += new System.EventHandler(this.numFrequencyYAxisMax_ValueChanged);
            // 
            // txtFrequencyMouseValue
            // 
            this.txtFrequencyMouseValue.Location = new System.Drawing.Point(228, 461);
            this.txtFrequencyMouseValue.Name = "txtFrequencyMouseValue";
            this.txtFrequencyMouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtFrequencyMouseValue.TabIndex = 166;
            this.txtFrequencyMouseValue.Visible = false;
            // 
            // chartFrequency
            // 
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "Time (sec)";
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Title = "Frequency (Hz)";
            chartArea1.Name = "ChartArea";
            this.chartFrequency.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartFrequency.Legends.Add(legend1);
            this.chartFrequency.Location = new System.Drawing.Point(0, 0);
            this.chartFrequency.Name = "chartFrequency";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Black;
            series1.Legend = "Legend1";
            series1.Name = "Frequency1";
            series1.Points.Add(dataPoint1);
            series2.ChartArea = "ChartArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Blue;
            series2.Legend = "Legend1";
            series2.Name = "Frequency2";
            dataPoint2.Color = System.Drawing.Color.Blue;
            series2.Points.Add(dataPoint2);
            this.chartFrequency.Series.Add(series1);
            this.chartFrequency.Series.Add(series2);
            this.chartFrequency.Size = new System.Drawing.Size(879, 489);
            this.chartFrequency.TabIndex = 159;
            this.chartFrequency.Text = "chart1";
            this.chartFrequency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartFrequency_MouseDown);
            this.chartFrequency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartFrequency_MouseUp);
            // 
            // tabTemperature1
            // 
            this.tabTemperature1.Controls.Add(this.lblTemperature1Time);
            this.tabTemperature1.Controls.Add(this.button2);
            this.tabTemperature1.Controls.Add(this.numTemperature1YAxisMin);
            this.tabTemperature1.Controls.Add(this.numTemperature1YAxisMax);
            this.tabTemperature1.Controls.Add(this.txtTemperatureMouseValue);
            this.tabTemperature1.Controls.Add(this.chartTemperature1);
            this.tabTemperature1.Location = new System.Drawing.Point(4, 22);
            this.tabTemperature1.Name = "tabTemperature1";
            this.tabTemperature1.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemperature1.Size = new System.Drawing.Size(879, 493);
            this.tabTemperature1.TabIndex = 1;
            this.tabTemperature1.Text = "Temperature 1";
            this.tabTemperature1.UseVisualStyleBackColor = true;
            // 
            // lblTemperature1Time
            // 
            this.lblTemperature1Time.BackColor = System.Drawing.Color.White;
            this.lblTemperature1Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature1Time.Location = new System.Drawing.Point(800, 460);
            this.lblTemperature1Time.Name = "lblTemperature1Time";
            this.lblTemperature1Time.Size = new System.Drawing.Size(68, 20);
            this.lblTemperature1Time.TabIndex = 172;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(804, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 20);
            this.button2.TabIndex = 169;
            this.button2.Text = "Auto Scale";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnTemperature1AutoScale_Click);
            // 
            // numTemperature1YAxisMin
            // 
            this.numTemperature1YAxisMin.DecimalPlaces = 3;
            this.numTemperature1YAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTemperature1YAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numTemperature1YAxisMin.Location = new System.Drawing.Point(1, 395);
            this.numTemperature1YAxisMin.Name = "numTemperature1YAxisMin";
            this.numTemperature1YAxisMin.Size = new System.Drawing.Size(58, 20);
            this.numTemperature1YAxisMin.TabIndex = 167;
            this.numTemperature1YAxisMin.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTemperature1YAxisMin.ValueChanged += new System.EventHandler(this.numTemperature1YAxisMin_ValueChanged);
            // 
            // numTemperature1YAxisMax
            // 
            this.numTemperature1YAxisMax.DecimalPlaces = 3;
            this.numTemperature1YAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTemperature1YAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numTemperature1YAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numTemperature1YAxisMax.Name = "numTemperature1YAxisMax";
            this.numTemperature1YAxisMax.Size = new System.Drawing.Size(58, 20);
            this.numTemperature1YAxisMax.TabIndex = 168;
            this.numTemperature1YAxisMax.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numTemperature1YAxisMax.ValueChanged += new System.EventHandler(this.numTemperature1YAxisMax_ValueChanged);
            // 
            // txtTemperatureMouseValue
            // 
            this.txtTemperatureMouseValue.Location = new System.Drawing.Point(220, 463);
            this.txtTemperatureMouseValue.Name = "txtTemperatureMouseValue";
            this.txtTemperatureMouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtTemperatureMouseValue.TabIndex = 166;
            this.txtTemperatureMouseValue.Visible = false;
            // 
            // chartTemperature1
            // 
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.Title = "Time (sec)";
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.AxisY.Title = "Temperature 1 (C)";
            chartArea2.Name = "ChartArea";
            this.chartTemperature1.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chartTemperature1.Legends.Add(legend2);
            this.chartTemperature1.Location = new System.Drawing.Point(0, 0);
            this.chartTemperature1.Name = "chartTemperature1";
            series3.ChartArea = "ChartArea";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Black;
            series3.Legend = "Legend1";
            series3.Name = "Temperature";
            dataPoint3.Color = System.Drawing.Color.Black;
            series3.Points.Add(dataPoint3);
            this.chartTemperature1.Series.Add(series3);
            this.chartTemperature1.Size = new System.Drawing.Size(879, 489);
            this.chartTemperature1.TabIndex = 165;
            this.chartTemperature1.Text = "chart1";
            this.chartTemperature1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartTemperature1_MouseDown);
            this.chartTemperature1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartTemperature1_MouseUp);
            // 
            // tabTemperature2
            // 
            this.tabTemperature2.Controls.Add(this.lblTemperature2Time);
            this.tabTemperature2.Controls.Add(this.btnTemperature2AutoScale);
            this.tabTemperature2.Controls.Add(this.numTemperature2YAxisMin);
            this.tabTemperature2.Controls.Add(this.numTemperature2YAxisMax);
            this.tabTemperature2.Controls.Add(this.txtTemperature2MouseValue);
            this.tabTemperature2.Controls.Add(this.chartTemperature2);
            this.tabTemperature2.Location = new System.Drawing.Point(4, 22);
            this.tabTemperature2.Name = "tabTemperature2";
            this.tabTemperature2.Size = new System.Drawing.Size(879, 493);
            this.tabTemperature2.TabIndex = 7;
            this.tabTemperature2.Text = "Temperature 2";
            this.tabTemperature2.UseVisualStyleBackColor = true;
            // 
            // lblTemperature2Time
            // 
            this.lblTemperature2Time.BackColor = System.Drawing.Color.White;
            this.lblTemperature2Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature2Time.Location = new System.Drawing.Point(800, 460);
            this.lblTemperature2Time.Name = "lblTemperature2Time";
            this.lblTemperature2Time.Size = new System.Drawing.Size(68, 20);
            this.lblTemperature2Time.TabIndex = 174;
            // 
            // btnTemperature2AutoScale
            // 
            this.btnTemperature2AutoScale.Location = new System.Drawing.Point(804, 0);
            this.btnTemperature2AutoScale.Name = "btnTemperature2AutoScale";
            this.btnTemperature2AutoScale.Size = new System.Drawing.Size(75, 20);
            this.btnTemperature2AutoScale.TabIndex = 173;
            this.btnTemperature2AutoScale.Text = "Auto Scale";
            this.btnTemperature2AutoScale.UseVisualStyleBackColor = true;
            this.btnTemperature2AutoScale.Click += new System.EventHandler(this.btnTemperature2AutoScale_Click);
            // 
            // numTemperature2YAxisMin
            // 
            this.numTemperature2YAxisMin.DecimalPlaces = 3;
            this.numTemperature2YAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTemperature2YAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numTemperature2YAxisMin.Location = new System.Drawing.Point(1, 395);
            this.numTemperature2YAxisMin.Name = "numTemperature2YAxisMin";
            this.numTemperature2YAxisMin.Size = new System.Drawing.Size(58, 20);
            this.numTemperature2YAxisMin.TabIndex = 171;
            this.numTemperature2YAxisMin.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTemperature2YAxisMin.ValueChanged += new System.EventHandler(this.numTemperature2YAxisMin_ValueChanged);
            // 
            // numTemperature2YAxisMax
            // 
            this.numTemperature2YAxisMax.DecimalPlaces = 3;
            this.numTemperature2YAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTemperature2YAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numTemperature2YAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numTemperature2YAxisMax.Name = "numTemperature2YAxisMax";
            this.numTemperature2YAxisMax.Size = new System.Drawing.Size(58, 20);
            this.numTemperature2YAxisMax.TabIndex = 172;
            this.numTemperature2YAxisMax.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numTemperature2YAxisMax.ValueChanged += new System.EventHandler(this.numTemperature2YAxisMax_ValueChanged);
            // 
            // txtTemperature2MouseValue
            // 
            this.txtTemperature2MouseValue.Location = new System.Drawing.Point(220, 460);
            this.txtTemperature2MouseValue.Name = "txtTemperature2MouseValue";
            this.txtTemperature2MouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtTemperature2MouseValue.TabIndex = 170;
            this.txtTemperature2MouseValue.Visible = false;
            // 
            // chartTemperature2
            // 
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.Title = "Time (sec)";
            chartArea3.AxisY.MajorGrid.Enabled = false;
            chartArea3.AxisY.Title = "Temperature 2 (C)";
            chartArea3.Name = "ChartArea";
            this.chartTemperature2.ChartAreas.Add(chartArea3);
            legend3.Enabled = false;
            legend3.Name = "Legend1";
            this.chartTemperature2.Legends.Add(legend3);
            this.chartTemperature2.Location = new System.Drawing.Point(0, 0);
            this.chartTemperature2.Name = "chartTemperature2";
            series4.ChartArea = "ChartArea";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Black;
            series4.Legend = "Legend1";
            series4.Name = "Temperature";
            dataPoint4.Color = System.Drawing.Color.Black;
            series4.Points.Add(dataPoint4);
            this.chartTemperature2.Series.Add(series4);
            this.chartTemperature2.Size = new System.Drawing.Size(879, 489);
            this.chartTemperature2.TabIndex = 169;
            this.chartTemperature2.Text = "chart1";
            this.chartTemperature2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartTemperature2_MouseDown);
            this.chartTemperature2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartTemperature2_MouseUp);
            // 
            // tabTemperature1and2
            // 
            this.tabTemperature1and2.Controls.Add(this.lblTemperature1and2Time);
            this.tabTemperature1and2.Controls.Add(this.numTemperature1and2YAxisMin);
            this.tabTemperature1and2.Controls.Add(this.numTemperature1and2YAxisMax);
            this.tabTemperature1and2.Controls.Add(this.txtTemperature1and2MouseValue);
            this.tabTemperature1and2.Controls.Add(this.chartTemperature1and2);
            this.tabTemperature1and2.Location = new System.Drawing.Point(4, 22);
            this.tabTemperature1and2.Name = "tabTemperature1and2";
            this.tabTemperature1and2.Size = new System.Drawing.Size(879, 493);
            this.tabTemperature1and2.TabIndex = 8;
            this.tabTemperature1and2.Text = "Temperature 1 and 2";
            this.tabTemperature1and2.UseVisualStyleBackColor = true;
            // 
            // lblTemperature1and2Time
            // 
            this.lblTemperature1and2Time.BackColor = System.Drawing.Color.White;
            this.lblTemperature1and2Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature1and2Time.Location = new System.Drawing.Point(800, 460);
            this.lblTemperature1and2Time.Name = "lblTemperature1and2Time";
            this.lblTemperature1and2Time.Size = new System.Drawing.Size(68, 20);
            this.lblTemperature1and2Time.TabIndex = 177;
            // 
            // numTemperature1and2YAxisMin
            // 
            this.numTemperature1and2YAxisMin.DecimalPlaces = 3;
            this.numTemperature1and2YAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTemperature1and2YAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numTemperature1and2YAxisMin.Location = new System.Drawing.Point(1, 395);
            this.numTemperature1and2YAxisMin.Name = "numTemperature1and2YAxisMin";
            this.numTemperature1and2YAxisMin.Size = new System.Drawing.Size(58, 20);
            this.numTemperature1and2YAxisMin.TabIndex = 175;
            this.numTemperature1and2YAxisMin.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTemperature1and2YAxisMin.ValueChanged += new System.EventHandler(this.numTemperature1and2YAxisMin_ValueChanged);
            // 
            // numTemperature1and2YAxisMax
            // 
            this.numTemperature1and2YAxisMax.DecimalPlaces = 3;
            this.numTemperature1and2YAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTemperature1and2YAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numTemperature1and2YAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numTemperature1and2YAxisMax.Name = "numTemperature1and2YAxisMax";
            this.numTemperature1and2YAxisMax.Size = new System.Drawing.Size(58, 20);
            this.numTemperature1and2YAxisMax.TabIndex = 176;
            this.numTemperature1and2YAxisMax.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numTemperature1and2YAxisMax.ValueChanged += new System.EventHandler(this.numTemperature1and2YAxisMax_ValueChanged);
            // 
            // txtTemperature1and2MouseValue
            // 
            this.txtTemperature1and2MouseValue.Location = new System.Drawing.Point(220, 461);
            this.txtTemperature1and2MouseValue.Name = "txtTemperature1and2MouseValue";
            this.txtTemperature1and2MouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtTemperature1and2MouseValue.TabIndex = 174;
            this.txtTemperature1and2MouseValue.Visible = false;
            // 
            // chartTemperature1and2
            // 
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisX.Title = "Time (sec)";
            chartArea4.AxisY.MajorGrid.Enabled = false;
            chartArea4.AxisY.Title = "Temperature 1 and 2 (C)";
            chartArea4.Name = "ChartArea";
            this.chartTemperature1and2.ChartAreas.Add(chartArea4);
            legend4.Enabled = false;
            legend4.Name = "Legend1";
            this.chartTemperature1and2.Legends.Add(legend4);
            this.chartTemperature1and2.Location = new System.Drawing.Point(0, 0);
            this.chartTemperature1and2.Name = "chartTemperature1and2";
            series5.ChartArea = "ChartArea";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Black;
            series5.Legend = "Legend1";
            series5.Name = "Temperature1";
            dataPoint5.Color = System.Drawing.Color.Black;
            series5.Points.Add(dataPoint5);
            series6.ChartArea = "ChartArea";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.DarkGray;
            series6.Legend = "Legend1";
            series6.Name = "Temperature2";
            this.chartTemperature1and2.Series.Add(series5);
            this.chartTemperature1and2.Series.Add(series6);
            this.chartTemperature1and2.Size = new System.Drawing.Size(879, 489);
            this.chartTemperature1and2.TabIndex = 173;
            this.chartTemperature1and2.Text = "chart1";
            this.chartTemperature1and2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartTemperature1and2_MouseDown);
            this.chartTemperature1and2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartTemperature1and2_MouseUp);
            // 
            // tabConcentration
            // 
            this.tabConcentration.Controls.Add(this.lblConcentrationTime);
            this.tabConcentration.Controls.Add(this.btnConcentrationAutoScale);
            this.tabConcentration.Controls.Add(this.numConcentrationYAxisMax);
            this.tabConcentration.Controls.Add(this.numConcentrationYAxisMin);
            this.tabConcentration.Controls.Add(this.txtConcentrationMouseValue);
            this.tabConcentration.Controls.Add(this.chartConcentration);
            this.tabConcentration.Location = new System.Drawing.Point(4, 22);
            this.tabConcentration.Name = "tabConcentration";
            this.tabConcentration.Size = new System.Drawing.Size(879, 493);
            this.tabConcentration.TabIndex = 2;
            this.tabConcentration.Text = "Concentration";
            this.tabConcentration.UseVisualStyleBackColor = true;
            // 
            // lblConcentrationTime
            // 
            this.lblConcentrationTime.BackColor = System.Drawing.Color.White;
            this.lblConcentrationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConcentrationTime.Location = new System.Drawing.Point(800, 460);
            this.lblConcentrationTime.Name = "lblConcentrationTime";
            this.lblConcentrationTime.Size = new System.Drawing.Size(68, 20);
            this.lblConcentrationTime.TabIndex = 172;
            // 
            // btnConcentrationAutoScale
            // 
            this.btnConcentrationAutoScale.Location = new System.Drawing.Point(804, 0);
            this.btnConcentrationAutoScale.Name = "btnConcentrationAutoScale";
        }
    }
}
