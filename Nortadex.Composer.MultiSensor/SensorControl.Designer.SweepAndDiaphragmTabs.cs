namespace Nortadex.Composer.MultiSensor
{
    using System.ComponentModel;

    partial class SensorControl
    {
        #region Component Designer generated code
        /// <summary>
        /// Initializes part of the control's components.
        /// </summary>
        private void InitializeComponentPart3()
        { 
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 2D);
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 2D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.btnConcentrationAutoScale.Size = new System.Drawing.Size(75, 20);
            this.btnConcentrationAutoScale.TabIndex = 153;
            this.btnConcentrationAutoScale.Text = "Auto Scale";
            this.btnConcentrationAutoScale.UseVisualStyleBackColor = true;
            this.btnConcentrationAutoScale.Click += new System.EventHandler(this.btnConcentrationAutoScale_Click);
            // 
            // numConcentrationYAxisMax
            // 
            this.numConcentrationYAxisMax.DecimalPlaces = 4;
            this.numConcentrationYAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numConcentrationYAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numConcentrationYAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numConcentrationYAxisMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numConcentrationYAxisMax.Name = "numConcentrationYAxisMax";
            this.numConcentrationYAxisMax.Size = new System.Drawing.Size(66, 20);
            this.numConcentrationYAxisMax.TabIndex = 145;
            this.numConcentrationYAxisMax.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numConcentrationYAxisMax.ValueChanged += new System.EventHandler(this.numConcentrationYAxisMax_ValueChanged);
            // 
            // numConcentrationYAxisMin
            // 
            this.numConcentrationYAxisMin.DecimalPlaces = 4;
            this.numConcentrationYAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numConcentrationYAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numConcentrationYAxisMin.Location = new System.Drawing.Point(1, 395);
            this.numConcentrationYAxisMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numConcentrationYAxisMin.Name = "numConcentrationYAxisMin";
            this.numConcentrationYAxisMin.Size = new System.Drawing.Size(66, 20);
            this.numConcentrationYAxisMin.TabIndex = 144;
            this.numConcentrationYAxisMin.ValueChanged += new System.EventHandler(this.numConcentrationYAxisMin_ValueChanged);
            // 
            // txtConcentrationMouseValue
            // 
            this.txtConcentrationMouseValue.Location = new System.Drawing.Point(220, 459);
            this.txtConcentrationMouseValue.Name = "txtConcentrationMouseValue";
            this.txtConcentrationMouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtConcentrationMouseValue.TabIndex = 143;
            this.txtConcentrationMouseValue.Visible = false;
            // 
            // chartConcentration
            // 
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "Time (sec)";
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Title = "Concentration";
            chartArea1.Name = "ChartArea";
            this.chartConcentration.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartConcentration.Legends.Add(legend1);
            this.chartConcentration.Location = new System.Drawing.Point(0, 0);
            this.chartConcentration.Name = "chartConcentration";
            series1.ChartArea = "ChartArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Black;
            series1.Legend = "Legend1";
            series1.Name = "Concentration1";
            dataPoint1.Color = System.Drawing.Color.Black;
            series1.Points.Add(dataPoint1);
            series2.ChartArea = "ChartArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Blue;
            series2.Legend = "Legend1";
            series2.Name = "Concentration2";
            dataPoint2.Color = System.Drawing.Color.Blue;
            series2.Points.Add(dataPoint2);
            this.chartConcentration.Series.Add(series1);
            this.chartConcentration.Series.Add(series2);
            this.chartConcentration.Size = new System.Drawing.Size(879, 489);
            this.chartConcentration.TabIndex = 142;
            this.chartConcentration.Text = "chart1";
            this.chartConcentration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartConcentration_MouseDown);
            this.chartConcentration.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartConcentration_MouseUp);
            // 
            // tabAmplitude
            // 
            this.tabAmplitude.Controls.Add(this.lblAmplitudeTime);
            this.tabAmplitude.Controls.Add(this.btnAmplitudeAutoScale);
            this.tabAmplitude.Controls.Add(this.numAmplitudeYAxisMax);
            this.tabAmplitude.Controls.Add(this.numAmplitudeYAxisMin);
            this.tabAmplitude.Controls.Add(this.txtAmplitudeMouseValue);
            this.tabAmplitude.Controls.Add(this.chartAmplitude);
            this.tabAmplitude.Location = new System.Drawing.Point(4, 22);
            this.tabAmplitude.Name = "tabAmplitude";
            this.tabAmplitude.Size = new System.Drawing.Size(879, 493);
            this.tabAmplitude.TabIndex = 11;
            this.tabAmplitude.Text = "Amplitude";
            this.tabAmplitude.UseVisualStyleBackColor = true;
            // 
            // lblAmplitudeTime
            // 
            this.lblAmplitudeTime.BackColor = System.Drawing.Color.White;
            this.lblAmplitudeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmplitudeTime.Location = new System.Drawing.Point(800, 460);
            this.lblAmplitudeTime.Name = "lblAmplitudeTime";
            this.lblAmplitudeTime.Size = new System.Drawing.Size(68, 20);
            this.lblAmplitudeTime.TabIndex = 172;
            // 
            // btnAmplitudeAutoScale
            // 
            this.btnAmplitudeAutoScale.Location = new System.Drawing.Point(804, 0);
            this.btnAmplitudeAutoScale.Name = "btnAmplitudeAutoScale";
            this.btnAmplitudeAutoScale.Size = new System.Drawing.Size(75, 20);
            this.btnAmplitudeAutoScale.TabIndex = 153;
            this.btnAmplitudeAutoScale.Text = "Auto Scale";
            this.btnAmplitudeAutoScale.UseVisualStyleBackColor = true;
            this.btnAmplitudeAutoScale.Click += new System.EventHandler(this.btnAmplitudeAutoScale_Click);
            // 
            // numAmplitudeYAxisMax
            // 
            this.numAmplitudeYAxisMax.DecimalPlaces = 4;
            this.numAmplitudeYAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAmplitudeYAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAmplitudeYAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numAmplitudeYAxisMax.Name = "numAmplitudeYAxisMax";
            this.numAmplitudeYAxisMax.Size = new System.Drawing.Size(66, 20);
            this.numAmplitudeYAxisMax.TabIndex = 149;
            this.numAmplitudeYAxisMax.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numAmplitudeYAxisMax.ValueChanged += new System.EventHandler(this.numAmplitudeYAxisMax_ValueChanged);
            // 
            // numAmplitudeYAxisMin
            // 
            this.numAmplitudeYAxisMin.DecimalPlaces = 4;
            this.numAmplitudeYAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAmplitudeYAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAmplitudeYAxisMin.Location = new System.Drawing.Point(1, 395);
            this.numAmplitudeYAxisMin.Name = "numAmplitudeYAxisMin";
            this.numAmplitudeYAxisMin.Size = new System.Drawing.Size(66, 20);
            this.numAmplitudeYAxisMin.TabIndex = 148;
            this.numAmplitudeYAxisMin.ValueChanged += new System.EventHandler(this.numAmplitudeYAxisMin_ValueChanged);
            // 
            // txtAmplitudeMouseValue
            // 
            this.txtAmplitudeMouseValue.Location = new System.Drawing.Point(220, 463);
            this.txtAmplitudeMouseValue.Name = "txtAmplitudeMouseValue";
            this.txtAmplitudeMouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtAmplitudeMouseValue.TabIndex = 147;
            this.txtAmplitudeMouseValue.Visible = false;
            // 
            // chartAmplitude
            // 
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.Title = "Time (sec)";
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.AxisY.Title = "Amplitude";
            chartArea2.Name = "ChartArea";
            this.chartAmplitude.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chartAmplitude.Legends.Add(legend2);
            this.chartAmplitude.Location = new System.Drawing.Point(0, 0);
            this.chartAmplitude.Name = "chartAmplitude";
            series3.ChartArea = "ChartArea";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Black;
            series3.Legend = "Legend1";
            series3.Name = "Amplitude";
            dataPoint3.Color = System.Drawing.Color.Black;
            series3.Points.Add(dataPoint3);
            this.chartAmplitude.Series.Add(series3);
            this.chartAmplitude.Size = new System.Drawing.Size(879, 489);
            this.chartAmplitude.TabIndex = 146;
            this.chartAmplitude.Text = "chart1";
            this.chartAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartAmplitude_MouseDown);
            this.chartAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartAmplitude_MouseUp);
            // 
            // tabPWM
            // 
            this.tabPWM.Controls.Add(this.lblPWMTime);
            this.tabPWM.Controls.Add(this.numPWMYAxisMax);
            this.tabPWM.Controls.Add(this.numPWMYAxisMin);
            this.tabPWM.Controls.Add(this.txtPWMMouseValue);
            this.tabPWM.Controls.Add(this.chartPWM);
            this.tabPWM.Location = new System.Drawing.Point(4, 22);
            this.tabPWM.Name = "tabPWM";
            this.tabPWM.Size = new System.Drawing.Size(879, 493);
            this.tabPWM.TabIndex = 5;
            this.tabPWM.Text = "PWM";
            this.tabPWM.UseVisualStyleBackColor = true;
            // 
            // lblPWMTime
            // 
            this.lblPWMTime.BackColor = System.Drawing.Color.White;
            this.lblPWMTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPWMTime.Location = new System.Drawing.Point(800, 460);
            this.lblPWMTime.Name = "lblPWMTime";
            this.lblPWMTime.Size = new System.Drawing.Size(68, 20);
            this.lblPWMTime.TabIndex = 172;
            // 
            // numPWMYAxisMax
            // 
            this.numPWMYAxisMax.DecimalPlaces = 1;
            this.numPWMYAxisMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPWMYAxisMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPWMYAxisMax.Location = new System.Drawing.Point(1, 30);
            this.numPWMYAxisMax.Name = "numPWMYAxisMax";
            this.numPWMYAxisMax.Size = new System.Drawing.Size(50, 20);
            this.numPWMYAxisMax.TabIndex = 151;
            this.numPWMYAxisMax.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPWMYAxisMax.ValueChanged += new System.EventHandler(this.numPWMYAxisMax_ValueChanged);
            // 
            // numPWMYAxisMin
            // 
            this.numPWMYAxisMin.DecimalPlaces = 1;
            this.numPWMYAxisMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPWMYAxisMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPWMYAxisMin.Location = new System.Drawing.Point(1, 395);
            this.numPWMYAxisMin.Name = "numPWMYAxisMin";
            this.numPWMYAxisMin.Size = new System.Drawing.Size(50, 20);
            this.numPWMYAxisMin.TabIndex = 150;
            this.numPWMYAxisMin.ValueChanged += new System.EventHandler(this.numPWMYAxisMin_ValueChanged);
            // 
            // txtPWMMouseValue
            // 
            this.txtPWMMouseValue.Location = new System.Drawing.Point(220, 458);
            this.txtPWMMouseValue.Name = "txtPWMMouseValue";
            this.txtPWMMouseValue.Size = new System.Drawing.Size(81, 20);
            this.txtPWMMouseValue.TabIndex = 149;
            this.txtPWMMouseValue.Visible = false;
            // 
            // chartPWM
            // 
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.Title = "Time (sec)";
            chartArea3.AxisY.MajorGrid.Enabled = false;
            chartArea3.AxisY.Title = "PWM (%)";
            chartArea3.Name = "ChartArea";
            this.chartPWM.ChartAreas.Add(chartArea3);
            legend3.Enabled = false;
            legend3.Name = "Legend1";
            this.chartPWM.Legends.Add(legend3);
            this.chartPWM.Location = new System.Drawing.Point(0, 0);
            this.chartPWM.Name = "chartPWM";
            series4.ChartArea = "ChartArea";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Black;
            series4.Legend = "Legend1";
            series4.Name = "PWM1";
            dataPoint4.Color = System.Drawing.Color.Black;
            series4.Points.Add(dataPoint4);
            series5.ChartArea = "ChartArea";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.DarkGray;
            series5.Legend = "Legend1";
            series5.Name = "PWM2";
            dataPoint5.Color = System.Drawing.Color.Blue;
            series5.Points.Add(dataPoint5);
            this.chartPWM.Series.Add(series4);
            this.chartPWM.Series.Add(series5);
            this.chartPWM.Size = new System.Drawing.Size(879, 489);
            this.chartPWM.TabIndex = 148;
            this.chartPWM.Text = "chart1";
            this.chartPWM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartPWM_MouseDown);
            this.chartPWM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartPWM_MouseUp);
            // 
            // tab11Points
            // 
            this.tab11Points.BackColor = System.Drawing.SystemColors.Control;
            this.tab11Points.Controls.Add(this.grpTrackPoints);
            this.tab11Points.Controls.Add(this.chkEnableQuadPoints);
            this.tab11Points.Location = new System.Drawing.Point(4, 22);
            this.tab11Points.Name = "tab11Points";
            this.tab11Points.Size = new System.Drawing.Size(879, 493);
            this.tab11Points.TabIndex = 6;
            this.tab11Points.Text = "11 Points";
            // 
            // grpTrackPoints
            // 
            this.grpTrackPoints.Controls.Add(this.quadChart);
            this.grpTrackPoints.Controls.Add(this.label26);
            this.grpTrackPoints.Controls.Add(this.label25);
            this.grpTrackPoints.Controls.Add(this.label24);
            this.grpTrackPoints.Controls.Add(this.label23);
            this.grpTrackPoints.Controls.Add(this.label21);
            this.grpTrackPoints.Controls.Add(this.label19);
            this.grpTrackPoints.Controls.Add(this.label18);
            this.grpTrackPoints.Controls.Add(this.label7);
            this.grpTrackPoints.Controls.Add(this.label9);
            this.grpTrackPoints.Controls.Add(this.label11);
            this.grpTrackPoints.Controls.Add(this.label13);
            this.grpTrackPoints.Controls.Add(this.txtAmp1);
            this.grpTrackPoints.Controls.Add(this.txtAmp11);
            this.grpTrackPoints.Controls.Add(this.txtAmp2);
            this.grpTrackPoints.Controls.Add(this.txtAmp10);
            this.grpTrackPoints.Controls.Add(this.txtAmp3);
            this.grpTrackPoints.Controls.Add(this.txtAmp9);
            this.grpTrackPoints.Controls.Add(this.txtAmp4);
            this.grpTrackPoints.Controls.Add(this.txtAmp8);
            this.grpTrackPoints.Controls.Add(this.txtAmp5);
            this.grpTrackPoints.Controls.Add(this.txtAmp7);
            this.grpTrackPoints.Controls.Add(this.txtAmp6);
            this.grpTrackPoints.Controls.Add(this.txtFreq1);
            this.grpTrackPoints.Controls.Add(this.txtFreq11);
            this.grpTrackPoints.Controls.Add(this.txtFreq2);
            this.grpTrackPoints.Controls.Add(this.txtFreq10);
            this.grpTrackPoints.Controls.Add(this.txtFreq3);
            this.grpTrackPoints.Controls.Add(this.txtFreq9);
            this.grpTrackPoints.Controls.Add(this.txtFreq4);
            this.grpTrackPoints.Controls.Add(this.txtFreq8);
            this.grpTrackPoints.Controls.Add(this.txtFreq5);
            this.grpTrackPoints.Controls.Add(this.txtFreq7);
            this.grpTrackPoints.Controls.Add(this.txtFreq6);
            this.grpTrackPoints.Location = new System.Drawing.Point(18, 43);
            this.grpTrackPoints.Name = "grpTrackPoints";
            this.grpTrackPoints.Size = new System.Drawing.Size(630, 273);
            this.grpTrackPoints.TabIndex = 166;
            this.grpTrackPoints.TabStop = false;
            this.grpTrackPoints.Text = "11 Point - Amp / Freq";
            // 
            // quadChart
            // 
            chartArea4.AxisX.LabelAutoFitMaxFontSize = 6;
            chartArea4.AxisX.LabelStyle.Angle = 45;
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisX.Title = "Frequency (Hz)";
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY.LabelAutoFitMaxFontSize = 6;
            chartArea4.AxisY.MajorGrid.Enabled = false;
            chartArea4.AxisY.MajorTickMark.Interval = 0D;
            chartArea4.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea4.AxisY.Title = "Amplitude";
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea4.Name = "QuadArea";
            this.quadChart.ChartAreas.Add(chartArea4);
            legend4.Enabled = false;
            legend4.Name = "Legend1";
            this.quadChart.Legends.Add(legend4);
            this.quadChart.Location = new System.Drawing.Point(194, 19);
            this.quadChart.Name = "quadChart";
            series6.ChartArea = "QuadArea";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series6.Name = "RawQuad";
            series7.ChartArea = "QuadArea";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Star4;
            series7.Name = "CalcQuad";
            this.quadChart.Series.Add(series6);
            this.quadChart.Series.Add(series7);
            this.quadChart.Size = new System.Drawing.Size(428, 244);
            this.quadChart.TabIndex = 165;
            this.quadChart.Text = "chart1";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 222);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(19, 13);
            this.label26.TabIndex = 176;
            this.label26.Text = "11";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 202);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(19, 13);
            this.label25.TabIndex = 175;
            this.label25.Text = "10";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 182);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 174;
            this.label24.Text = "9";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 162);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 13);
            this.label23.TabIndex = 173;
            this.label23.Text = "8";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 142);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 172;
            this.label21.Text = "7";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 122);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 171;
            this.label19.Text = "6";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 13);
            this.label18.TabIndex = 170;
            this.label18.Text = "5";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 169;
            this.label7.Text = "4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 168;
            this.label9.Text = "3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 167;
            this.label11.Text = "2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 157;
            this.label13.Text = "1";
            // 
            // txtAmp1
            // 
            this.txtAmp1.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp1.Location = new System.Drawing.Point(38, 19);
            this.txtAmp1.Name = "txtAmp1";
            this.txtAmp1.ReadOnly = true;
            this.txtAmp1.Size = new System.Drawing.Size(55, 20);
            this.txtAmp1.TabIndex = 156;
            // 
            // txtAmp11
            // 
            this.txtAmp11.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp11.Location = new System.Drawing.Point(38, 219);
            this.txtAmp11.Name = "txtAmp11";
            this.txtAmp11.ReadOnly = true;
            this.txtAmp11.Size = new System.Drawing.Size(55, 20);
            this.txtAmp11.TabIndex = 166;
            // 
            // txtAmp2
            // 
            this.txtAmp2.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp2.Location = new System.Drawing.Point(38, 39);
            this.txtAmp2.Name = "txtAmp2";
            this.txtAmp2.ReadOnly = true;
            this.txtAmp2.Size = new System.Drawing.Size(55, 20);
            this.txtAmp2.TabIndex = 157;
            // 
            // txtAmp10
            // 
            this.txtAmp10.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp10.Location = new System.Drawing.Point(38, 199);
            this.txtAmp10.Name = "txtAmp10";
            this.txtAmp10.ReadOnly = true;
            this.txtAmp10.Size = new System.Drawing.Size(55, 20);
            this.txtAmp10.TabIndex = 165;
            // 
            // txtAmp3
            // 
            this.txtAmp3.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp3.Location = new System.Drawing.Point(38, 59);
            this.txtAmp3.Name = "txtAmp3";
            this.txtAmp3.ReadOnly = true;
            this.txtAmp3.Size = new System.Drawing.Size(55, 20);
            this.txtAmp3.TabIndex = 158;
            // 
            // txtAmp9
            // 
            this.txtAmp9.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp9.Location = new System.Drawing.Point(38, 179);
            this.txtAmp9.Name = "txtAmp9";
            this.txtAmp9.ReadOnly = true;
            this.txtAmp9.Size = new System.Drawing.Size(55, 20);
            this.txtAmp9.TabIndex = 164;
            // 
            // txtAmp4
            // 
            this.txtAmp4.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp4.Location = new System.Drawing.Point(38, 79);
            this.txtAmp4.Name = "txtAmp4";
            this.txtAmp4.ReadOnly = true;
            this.txtAmp4.Size = new System.Drawing.Size(55, 20);
            this.txtAmp4.TabIndex = 159;
            // 
            // txtAmp8
            // 
            this.txtAmp8.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp8.Location = new System.Drawing.Point(38, 159);
            this.txtAmp8.Name = "txtAmp8";
            this.txtAmp8.ReadOnly = true;
            this.txtAmp8.Size = new System.Drawing.Size(55, 20);
            this.txtAmp8.TabIndex = 163;
            // 
            // txtAmp5
            // 
            this.txtAmp5.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp5.Location = new System.Drawing.Point(38, 99);
            this.txtAmp5.Name = "txtAmp5";
            this.txtAmp5.ReadOnly = true;
            this.txtAmp5.Size = new System.Drawing.Size(55, 20);
            this.txtAmp5.TabIndex = 160;
            // 
            // txtAmp7
            // 
            this.txtAmp7.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp7.Location = new System.Drawing.Point(38, 139);
            this.txtAmp7.Name = "txtAmp7";
            this.txtAmp7.ReadOnly = true;
            this.txtAmp7.Size = new System.Drawing.Size(55, 20);
            this.txtAmp7.TabIndex = 162;
            // 
            // txtAmp6
            // 
            this.txtAmp6.BackColor = System.Drawing.SystemColors.Window;
            this.txtAmp6.Location = new System.Drawing.Point(38, 119);
            this.txtAmp6.Name = "txtAmp6";
            this.txtAmp6.ReadOnly = true;
            this.txtAmp6.Size = new System.Drawing.Size(55, 20);
            this.txtAmp6.TabIndex = 161;
            // 
            // txtFreq1
            // 
            this.txtFreq1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq1.Location = new System.Drawing.Point(98, 19);
            this.txtFreq1.Name = "txtFreq1";
            this.txtFreq1.ReadOnly = true;
            this.txtFreq1.Size = new System.Drawing.Size(72, 20);
            this.txtFreq1.TabIndex = 145;
            // 
            // txtFreq11
            // 
            this.txtFreq11.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq11.Location = new System.Drawing.Point(98, 219);
            this.txtFreq11.Name = "txtFreq11";
            this.txtFreq11.ReadOnly = true;
            this.txtFreq11.Size = new System.Drawing.Size(72, 20);
            this.txtFreq11.TabIndex = 155;
            // 
            // txtFreq2
            // 
            this.txtFreq2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq2.Location = new System.Drawing.Point(98, 39);
            this.txtFreq2.Name = "txtFreq2";
            this.txtFreq2.ReadOnly = true;
            this.txtFreq2.Size = new System.Drawing.Size(72, 20);
            this.txtFreq2.TabIndex = 146;
            // 
            // txtFreq10
            // 
            this.txtFreq10.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq10.Location = new System.Drawing.Point(98, 199);
            this.txtFreq10.Name = "txtFreq10";
            this.txtFreq10.ReadOnly = true;
            this.txtFreq10.Size = new System.Drawing.Size(72, 20);
            this.txtFreq10.TabIndex = 154;
            // 
            // txtFreq3
            // 
            this.txtFreq3.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq3.Location = new System.Drawing.Point(98, 59);
            this.txtFreq3.Name = "txtFreq3";
            this.txtFreq3.ReadOnly = true;
            this.txtFreq3.Size = new System.Drawing.Size(72, 20);
            this.txtFreq3.TabIndex = 147;
            // 
            // txtFreq9
            // 
            this.txtFreq9.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq9.Location = new System.Drawing.Point(98, 179);
            this.txtFreq9.Name = "txtFreq9";
            this.txtFreq9.ReadOnly = true;
            this.txtFreq9.Size = new System.Drawing.Size(72, 20);
            this.txtFreq9.TabIndex = 153;
            // 
            // txtFreq4
            // 
            this.txtFreq4.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq4.Location = new System.Drawing.Point(98, 79);
            this.txtFreq4.Name = "txtFreq4";
            this.txtFreq4.ReadOnly = true;
            this.txtFreq4.Size = new System.Drawing.Size(72, 20);
            this.txtFreq4.TabIndex = 148;
            // 
            // txtFreq8
            // 
            this.txtFreq8.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq8.Location = new System.Drawing.Point(98, 159);
            this.txtFreq8.Name = "txtFreq8";
            this.txtFreq8.ReadOnly = true;
            this.txtFreq8.Size = new System.Drawing.Size(72, 20);
            this.txtFreq8.TabIndex = 152;
            // 
            // txtFreq5
            // 
            this.txtFreq5.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq5.Location = new System.Drawing.Point(98, 99);
            this.txtFreq5.Name = "txtFreq5";
            this.txtFreq5.ReadOnly = true;
            this.txtFreq5.Size = new System.Drawing.Size(72, 20);
            this.txtFreq5.TabIndex = 149;
            // 
            // txtFreq7
            // 
            this.txtFreq7.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq7.Location = new System.Drawing.Point(98, 139);
            this.txtFreq7.Name = "txtFreq7";
            this.txtFreq7.ReadOnly = true;
            this.txtFreq7.Size = new System.Drawing.Size(72, 20);
            this.txtFreq7.TabIndex = 151;
            // 
            // txtFreq6
            // 
            this.txtFreq6.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreq6.Location = new System.Drawing.Point(98, 119);
            this.txtFreq6.Name = "txtFreq6";
            this.txtFreq6.ReadOnly = true;
            this.txtFreq6.Size = new System.Drawing.Size(72, 20);
            this.txtFreq6.TabIndex = 150;
            // 
            // chkEnableQuadPoints
            // 
            this.chkEnableQuadPoints.AutoSize = true;
            this.chkEnableQuadPoints.Checked = true;
            this.chkEnableQuadPoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableQuadPoints.Location = new System.Drawing.Point(18, 20);
            this.chkEnableQuadPoints.Name = "chkEnableQuadPoints";
            this.chkEnableQuadPoints.Size = new System.Drawing.Size(59, 17);
            this.chkEnableQuadPoints.TabIndex = 167;
            this.chkEnableQuadPoints.Text = "Enable";
            this.chkEnableQuadPoints.UseVisualStyleBackColor = true;
            this.chkEnableQuadPoints.CheckedChanged += new System.EventHandler(this.chkEnableQuadPoints_CheckedChanged);
            // 
            // tabSweep
            // 
            this.tabSweep.BackColor = System.Drawing.SystemColors.Control;
            this.tabSweep.Controls.Add(this.grpSweepDisplay);
            this.tabSweep.Controls.Add(this.chkEnableSweepDisplay);
            this.tabSweep.Location = new System.Drawing.Point(4, 22);
            this.tabSweep.Name = "tabSweep";
            this.tabSweep.Size = new System.Drawing.Size(879, 493);
            this.tabSweep.TabIndex = 9;
            this.tabSweep.Text = "Sweep";
            // 
            // grpSweepDisplay
            // 
            this.grpSweepDisplay.Controls.Add(this.txtSweepStoreFile);
            this.grpSweepDisplay.Controls.Add(this.label10);
            this.grpSweepDisplay.Controls.Add(this.btnSweepSave);
            this.grpSweepDisplay.Controls.Add(this.label65);
            this.grpSweepDisplay.Controls.Add(this.label61);
            this.grpSweepDisplay.Controls.Add(this.label62);
            this.grpSweepDisplay.Controls.Add(this.label63);
            this.grpSweepDisplay.Controls.Add(this.label44);
            this.grpSweepDisplay.Controls.Add(this.label43);
            this.grpSweepDisplay.Controls.Add(this.label42);
            this.grpSweepDisplay.Controls.Add(this.label41);
            this.grpSweepDisplay.Controls.Add(this.label40);
            this.grpSweepDisplay.Controls.Add(this.lstPeakData);
            this.grpSweepDisplay.Controls.Add(this.chartSweep);
            this.grpSweepDisplay.Location = new System.Drawing.Point(12, 34);
            this.grpSweepDisplay.Name = "grpSweepDisplay";
            this.grpSweepDisplay.Size = new System.Drawing.Size(856, 392);
            this.grpSweepDisplay.TabIndex = 168;
            this.grpSweepDisplay.TabStop = false;
            this.grpSweepDisplay.Text = "Sweep";
            // 
            // txtSweepStoreFile
            // 
            this.txtSweepStoreFile.Location = new System.Drawing.Point(500, 326);
            this.txtSweepStoreFile.Name = "txtSweepStoreFile";
            this.txtSweepStoreFile.Size = new System.Drawing.Size(309, 20);
            this.txtSweepStoreFile.TabIndex = 205;
            this.toolTip.SetToolTip(this.txtSweepStoreFile, "Base file name to save Composer data to.");
            this.txtSweepStoreFile.Click += new System.EventHandler(this.txtSweepStoreFile_Click);
            this.txtSweepStoreFile.TextChanged += new System.EventHandler(this.txtSweepStoreFile_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(501, 310);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 204;
            this.label10.Text = "Sweep Store File";
            // 
            // btnSweepSave
            // 
            this.btnSweepSave.Enabled = false;
            this.btnSweepSave.Location = new System.Drawing.Point(503, 354);
            this.btnSweepSave.Name = "btnSweepSave";
            this.btnSweepSave.Size = new System.Drawing.Size(75, 23);
            this.btnSweepSave.TabIndex = 203;
            this.btnSweepSave.Text = "Save";
            this.btnSweepSave.UseVisualStyleBackColor = true;
            this.btnSweepSave.Click += new System.EventHandler(this.btnSweepSave_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(194, 279);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(32, 13);
            this.label65.TabIndex = 202;
            this.label65.Text = "Drive";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(292, 266);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(32, 26);
            this.label61.TabIndex = 201;
            this.label61.Text = "Bad\r\nPeak\r\n";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(392, 266);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(58, 26);
            this.label62.TabIndex = 200;
            this.label62.Text = "Peak\r\nValid Ratio\r\n";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(337, 266);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 26);
            this.label63.TabIndex = 199;
            this.label63.Text = "Peak\r\nSaturated\r\n";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(245, 279);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 13);
            this.label44.TabIndex = 175;
            this.label44.Text = "Gain";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(150, 279);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 13);
            this.label43.TabIndex = 174;
            this.label43.Text = "Q";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(102, 279);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 13);
            this.label42.TabIndex = 173;
            this.label42.Text = "Ampl";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(53, 279);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(28, 13);
            this.label41.TabIndex = 172;
            this.label41.Text = "Freq";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 279);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 13);
            this.label40.TabIndex = 171;
            this.label40.Text = "Peak";
            // 
            // lstPeakData
            // 
            this.lstPeakData.FormattingEnabled = true;
            this.lstPeakData.Location = new System.Drawing.Point(6, 295);
            this.lstPeakData.Name = "lstPeakData";
            this.lstPeakData.Size = new System.Drawing.Size(450, 82);
            this.lstPeakData.TabIndex = 170;
            // 
            // chartSweep
            // 
            chartArea5.AxisX.LabelAutoFitMaxFontSize = 6;
            chartArea5.AxisX.LabelStyle.Angle = 45;
            chartArea5.AxisX.MajorGrid.Enabled = false;
            chartArea5.AxisX.Title = "Frequency (Hz)";
            chartArea5.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea5.AxisY.LabelAutoFitMaxFontSize = 6;
            chartArea5.AxisY.MajorGrid.Enabled = false;
            chartArea5.AxisY.MajorTickMark.Interval = 0D;
            chartArea5.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea5.AxisY.Title = "Amplitude";
            chartArea5.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea5.Name = "SweepArea";
            this.chartSweep.ChartAreas.Add(chartArea5);
            legend5.Enabled = false;
            legend5.Name = "Legend1";
            this.chartSweep.Legends.Add(legend5);
            this.chartSweep.Location = new System.Drawing.Point(6, 19);
            this.chartSweep.Name = "chartSweep";
            series8.ChartArea = "SweepArea";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series8.Name = "Sweep";
            this.chartSweep.Series.Add(series8);
            this.chartSweep.Size = new System.Drawing.Size(844, 244);
            this.chartSweep.TabIndex = 165;
            this.chartSweep.Text = "chart1";
            // 
            // chkEnableSweepDisplay
            // 
            this.chkEnableSweepDisplay.AutoSize = true;
            this.chkEnableSweepDisplay.Location = new System.Drawing.Point(12, 11);
            this.chkEnableSweepDisplay.Name = "chkEnableSweepDisplay";
            this.chkEnableSweepDisplay.Size = new System.Drawing.Size(59, 17);
            this.chkEnableSweepDisplay.TabIndex = 169;
            this.chkEnableSweepDisplay.Text = "Enable";
            this.chkEnableSweepDisplay.UseVisualStyleBackColor = true;
            this.chkEnableSweepDisplay.CheckedChanged += new System.EventHandler(this.chkEnableSweepDisplay_CheckedChanged);
            // 
            // tabDiaphragmTest
            // 
            this.tabDiaphragmTest.BackColor = System.Drawing.Color.Transparent;
            this.tabDiaphragmTest.Controls.Add(this.groupBox3);
            this.tabDiaphragmTest.Location = new System.Drawing.Point(4, 22);
            this.tabDiaphragmTest.Name = "tabDiaphragmTest";
            this.tabDiaphragmTest.Size = new System.Drawing.Size(879, 493);
            this.tabDiaphragmTest.TabIndex = 12;
            this.tabDiaphragmTest.Text = "Diaphragm Test";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label66);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.numDiaphragmMicGain);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.numDiaphragmSpekaerGain);
            this.groupBox3.Controls.Add(this.chkDiaphragmTrackEnabled);
            this.groupBox3.Controls.Add(this.chkDiaphragmAudioLoopEnabled);
            this.groupBox3.Controls.Add(this.chkDiaphragmSweepEnabled);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.numDiaphragmSpare1);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.numDiaphragmSpare2);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Controls.Add(this.numDiaphragmSpare3);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.numDiaphragmStepFreq);
            this.groupBox3.Controls.Add(this.numDiaphragmStopFreq);
            this.groupBox3.Controls.Add(this.numDiaphragmStartFreq);
            this.groupBox3.Controls.Add(this.btnDiaphragmTest);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.lstDiaphragmPeakData);
            this.groupBox3.Controls.Add(this.chartDiaphragmTest);
            this.groupBox3.Location = new System.Drawing.Point(11, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(856, 444);
            this.groupBox3.TabIndex = 169;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sweep";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(245, 279);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(29, 13);
            this.label66.TabIndex = 199;
            this.label66.Text = "Gain";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(293, 266);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(32, 26);
            this.label60.TabIndex = 198;
            this.label60.Text = "Bad\r\nPeak\r\n";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(389, 266);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(58, 26);
            this.label59.TabIndex = 197;
            this.label59.Text = "Peak\r\nValid Ratio\r\n";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(334, 266);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 26);
            this.label58.TabIndex = 196;
            this.label58.Text = "Peak\r\nSaturated\r\n";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(700, 312);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(88, 13);
            this.label57.TabIndex = 195;
            this.label57.Text = "Microphone Gain";
            // 
            // numDiaphragmMicGain
            // 
            this.numDiaphragmMicGain.Location = new System.Drawing.Point(801, 308);
            this.numDiaphragmMicGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDiaphragmMicGain.Name = "numDiaphragmMicGain";
            this.numDiaphragmMicGain.Size = new System.Drawing.Size(44, 20);
            this.numDiaphragmMicGain.TabIndex = 194;
            this.numDiaphragmMicGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(700, 287);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 13);
            this.label56.TabIndex = 193;
            this.label56.Text = "Speaker Gain";
            // 
            // numDiaphragmSpekaerGain
            // 
            this.numDiaphragmSpekaerGain.Location = new System.Drawing.Point(801, 283);
            this.numDiaphragmSpekaerGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDiaphragmSpekaerGain.Name = "numDiaphragmSpekaerGain";
            this.numDiaphragmSpekaerGain.Size = new System.Drawing.Size(44, 20);
            this.numDiaphragmSpekaerGain.TabIndex = 192;
            this.numDiaphragmSpekaerGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkDiaphragmTrackEnabled
            // 
            this.chkDiaphragmTrackEnabled.AutoSize = true;
            this.chkDiaphragmTrackEnabled.Location = new System.Drawing.Point(703, 387);
            this.chkDiaphragmTrackEnabled.Name = "chkDiaphragmTrackEnabled";
            this.chkDiaphragmTrackEnabled.Size = new System.Drawing.Size(96, 17);
            this.chkDiaphragmTrackEnabled.TabIndex = 191;
            this.chkDiaphragmTrackEnabled.Text = "Track Enabled";
            this.chkDiaphragmTrackEnabled.UseVisualStyleBackColor = true;
            // 
            // chkDiaphragmAudioLoopEnabled
            // 
            this.chkDiaphragmAudioLoopEnabled.AutoSize = true;
            this.chkDiaphragmAudioLoopEnabled.Location = new System.Drawing.Point(703, 364);
            this.chkDiaphragmAudioLoopEnabled.Name = "chkDiaphragmAudioLoopEnabled";
            this.chkDiaphragmAudioLoopEnabled.Size = new System.Drawing.Size(122, 17);
            this.chkDiaphragmAudioLoopEnabled.TabIndex = 190;
            this.chkDiaphragmAudioLoopEnabled.Text = "Audio Loop Enabled";
            this.chkDiaphragmAudioLoopEnabled.UseVisualStyleBackColor = true;
            // 
            // chkDiaphragmSweepEnabled
            // 
            this.chkDiaphragmSweepEnabled.AutoSize = true;
            this.chkDiaphragmSweepEnabled.Location = new System.Drawing.Point(703, 339);
            this.chkDiaphragmSweepEnabled.Name = "chkDiaphragmSweepEnabled";
            this.chkDiaphragmSweepEnabled.Size = new System.Drawing.Size(101, 17);
            this.chkDiaphragmSweepEnabled.TabIndex = 189;
            this.chkDiaphragmSweepEnabled.Text = "Sweep Enabled";
            this.chkDiaphragmSweepEnabled.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(459, 364);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(44, 13);
            this.label55.TabIndex = 188;
            this.label55.Text = "Spare 1";
            // 
            // numDiaphragmSpare1
            // 
            this.numDiaphragmSpare1.Location = new System.Drawing.Point(589, 360);
            this.numDiaphragmSpare1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numDiaphragmSpare1.Name = "numDiaphragmSpare1";
            this.numDiaphragmSpare1.Size = new System.Drawing.Size(78, 20);
            this.numDiaphragmSpare1.TabIndex = 187;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(459, 390);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(44, 13);
            this.label54.TabIndex = 186;
            this.label54.Text = "Spare 2";
            // 
            // numDiaphragmSpare2
            // 
            this.numDiaphragmSpare2.Location = new System.Drawing.Point(589, 386);
            this.numDiaphragmSpare2.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numDiaphragmSpare2.Name = "numDiaphragmSpare2";
            this.numDiaphragmSpare2.Size = new System.Drawing.Size(78, 20);
            this.numDiaphragmSpare2.TabIndex = 185;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(459, 416);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(44, 13);
            this.label53.TabIndex = 184;
            this.label53.Text = "Spare 3";
            // 
            // numDiaphragmSpare3
            // 
            this.numDiaphragmSpare3.Location = new System.Drawing.Point(589, 412);
            this.numDiaphragmSpare3.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numDiaphragmSpare3.Name = "numDiaphragmSpare3";
            this.numDiaphragmSpare3.Size = new System.Drawing.Size(78, 20);
            this.numDiaphragmSpare3.TabIndex = 183;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(459, 338);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(127, 13);
            this.label52.TabIndex = 182;
            this.label52.Text = "Frequency Step Size (Hz)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(459, 312);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(104, 13);
            this.label51.TabIndex = 181;
            this.label51.Text = "Stop Frequency (Hz)";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(459, 285);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(104, 13);
            this.label50.TabIndex = 180;
            this.label50.Text = "Start Frequency (Hz)";
            // 
            // numDiaphragmStepFreq
            // 
            this.numDiaphragmStepFreq.Location = new System.Drawing.Point(589, 334);
            this.numDiaphragmStepFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiaphragmStepFreq.Name = "numDiaphragmStepFreq";
            this.numDiaphragmStepFreq.Size = new System.Drawing.Size(78, 20);
            this.numDiaphragmStepFreq.TabIndex = 179;
            this.numDiaphragmStepFreq.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // numDiaphragmStopFreq
            // 
            this.numDiaphragmStopFreq.Location = new System.Drawing.Point(589, 308);
            this.numDiaphragmStopFreq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numDiaphragmStopFreq.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numDiaphragmStopFreq.Name = "numDiaphragmStopFreq";
            this.numDiaphragmStopFreq.Size = new System.Drawing.Size(78, 20);
            this.numDiaphragmStopFreq.TabIndex = 178;
            this.numDiaphragmStopFreq.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // numDiaphragmStartFreq
            // 
            this.numDiaphragmStartFreq.Location = new System.Drawing.Point(589, 281);
            this.numDiaphragmStartFreq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numDiaphragmStartFreq.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numDiaphragmStartFreq.Name = "numDiaphragmStartFreq";
            this.numDiaphragmStartFreq.Size = new System.Drawing.Size(78, 20);
            this.numDiaphragmStartFreq.TabIndex = 177;
            this.numDiaphragmStartFreq.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // 
            // btnDiaphragmTest
            // 
            this.btnDiaphragmTest.Location = new System.Drawing.Point(297, 395);
            this.btnDiaphragmTest.Name = "btnDiaphragmTest";
            this.btnDiaphragmTest.Size = new System.Drawing.Size(75, 37);
            this.btnDiaphragmTest.TabIndex = 176;
            this.btnDiaphragmTest.Text = "Acquire\r\n Data";
            this.btnDiaphragmTest.UseVisualStyleBackColor = true;
            this.btnDiaphragmTest.Click += new System.EventHandler(this.btnDiaphragmTest_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(194, 279);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 13);
            this.label45.TabIndex = 175;
            this.label45.Text = "Drive";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(150, 279);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(15, 13);
            this.label46.TabIndex = 174;
            this.label46.Text = "Q";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(102, 279);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(30, 13);
            this.label47.TabIndex = 173;
            this.label47.Text = "Ampl";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(53, 279);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(28, 13);
            this.label48.TabIndex = 172;
            this.label48.Text = "Freq";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 279);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(32, 13);
            this.label49.TabIndex = 171;
            this.label49.Text = "Peak";
            // 
            // lstDiaphragmPeakData
            // 
            this.lstDiaphragmPeakData.FormattingEnabled = true;
            this.lstDiaphragmPeakData.Location = new System.Drawing.Point(6, 295);
            this.lstDiaphragmPeakData.Name = "lstDiaphragmPeakData";
            this.lstDiaphragmPeakData.Size = new System.Drawing.Size(447, 82);
            this.lstDiaphragmPeakData.TabIndex = 170;
            // 
            // chartDiaphragmTest
            // 
            chartArea6.AxisX.LabelAutoFitMaxFontSize = 6;
            chartArea6.AxisX.LabelStyle.Angle = 45;
            chartArea6.AxisX.MajorGrid.Enabled = false;
            chartArea6.AxisX.Title = "Frequency (Hz)";
            chartArea6.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.AxisY.LabelAutoFitMaxFontSize = 6;
            chartArea6.AxisY.MajorGrid.Enabled = false;
            chartArea6.AxisY.MajorTickMark.Interval = 0D;
            chartArea6.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea6.AxisY.Title = "Amplitude";
            chartArea6.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea6.Name = "DiaphragmTestArea";
            this.chartDiaphragmTest.ChartAreas.Add(chartArea6);
            legend6.Enabled = false;
            legend6.Name = "Legend1";
            this.chartDiaphragmTest.Legends.Add(legend6);
            this.chartDiaphragmTest.Location = new System.Drawing.Point(6, 19);
            this.chartDiaphragmTest.Name = "chartDiaphragmTest";
            series9.ChartArea = "DiaphragmTestArea";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Legend = "Legend1";
            series9.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series9.Name = "DiaphragmTest";
            this.chartDiaphragmTest.Series.Add(series9);
            this.chartDiaphragmTest.Size = new System.Drawing.Size(844, 244);
            this.chartDiaphragmTest.TabIndex = 165;
            this.chartDiaphragmTest.Text = "chart1";
            // 
            // tabSensorParams
            // 
            this.tabSensorParams.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensorParams.Controls.Add(this.btnSPSendAll);
            this.tabSensorParams.Controls.Add(this.cbSPCmd18);
            this.tabSensorParams.Controls.Add(this.txtSPParmA18);
            this.tabSensorParams.Controls.Add(this.txtSPParmB18);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled18);
            this.tabSensorParams.Controls.Add(this.btnSPSend18);
            this.tabSensorParams.Controls.Add(this.cbSPCmd17);
            this.tabSensorParams.Controls.Add(this.txtSPParmA17);
            this.tabSensorParams.Controls.Add(this.txtSPParmB17);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled17);
            this.tabSensorParams.Controls.Add(this.btnSPSend17);
            this.tabSensorParams.Controls.Add(this.cbSPCmd16);
            this.tabSensorParams.Controls.Add(this.txtSPParmA16);
            this.tabSensorParams.Controls.Add(this.txtSPParmB16);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled16);
            this.tabSensorParams.Controls.Add(this.btnSPSend16);
            this.tabSensorParams.Controls.Add(this.cbSPCmd15);
            this.tabSensorParams.Controls.Add(this.txtSPParmA15);
            this.tabSensorParams.Controls.Add(this.txtSPParmB15);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled15);
            this.tabSensorParams.Controls.Add(this.btnSPSend15);
            this.tabSensorParams.Controls.Add(this.cbSPCmd14);
            this.tabSensorParams.Controls.Add(this.txtSPParmA14);
            this.tabSensorParams.Controls.Add(this.txtSPParmB14);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled14);
            this.tabSensorParams.Controls.Add(this.btnSPSend14);
            this.tabSensorParams.Controls.Add(this.cbSPCmd13);
            this.tabSensorParams.Controls.Add(this.txtSPParmA13);
            this.tabSensorParams.Controls.Add(this.txtSPParmB13);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled13);
            this.tabSensorParams.Controls.Add(this.btnSPSend13);
            this.tabSensorParams.Controls.Add(this.cbSPCmd12);
            this.tabSensorParams.Controls.Add(this.txtSPParmA12);
            this.tabSensorParams.Controls.Add(this.txtSPParmB12);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled12);
            this.tabSensorParams.Controls.Add(this.btnSPSend12);
            this.tabSensorParams.Controls.Add(this.cbSPCmd11);
            this.tabSensorParams.Controls.Add(this.txtSPParmA11);
            this.tabSensorParams.Controls.Add(this.txtSPParmB11);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled11);
            this.tabSensorParams.Controls.Add(this.btnSPSend11);
            this.tabSensorParams.Controls.Add(this.cbSPCmd10);
            this.tabSensorParams.Controls.Add(this.txtSPParmA10);
            this.tabSensorParams.Controls.Add(this.txtSPParmB10);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled10);
            this.tabSensorParams.Controls.Add(this.btnSPSend10);
            this.tabSensorParams.Controls.Add(this.cbSPCmd9);
            this.tabSensorParams.Controls.Add(this.txtSPParmA9);
            this.tabSensorParams.Controls.Add(this.txtSPParmB9);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled9);
            this.tabSensorParams.Controls.Add(this.btnSPSend9);
            this.tabSensorParams.Controls.Add(this.cbSPCmd8);
            this.tabSensorParams.Controls.Add(this.txtSPParmA8);
            this.tabSensorParams.Controls.Add(this.txtSPParmB8);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled8);
            this.tabSensorParams.Controls.Add(this.btnSPSend8);
            this.tabSensorParams.Controls.Add(this.cbSPCmd7);
            this.tabSensorParams.Controls.Add(this.txtSPParmA7);
            this.tabSensorParams.Controls.Add(this.txtSPParmB7);
            this.tabSensorParams.Controls.Add(this.chkSPEnabled7);
            this.tabSensorParams.Controls.Add(this.btnSPSend7);
            this.tabSensorParams.Controls.Add(this.cbSPCmd6);
            this.tabSensorParams.Controls.Add(this.txtSPParmA6);
        }
        #endregion
    }
}
