/*
 * Lays out eighteen numbered parameter rows whose Tag tells shared handlers the row, starts
 * timers, then resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Deployment.Application; 

using ZedGraph;



namespace Nortadex.Composer.MultiSensor {
	public partial class SensorControl : UserControl {

		private void InitializeComponentPart4() {
			this.tabSensorParams.Controls.Add( this.txtSPParmB6 );
			this.tabSensorParams.Controls.Add( this.chkSPEnabled6 );
			this.tabSensorParams.Controls.Add( this.btnSPSend6 );
			this.tabSensorParams.Controls.Add( this.cbSPCmd5 );
			this.tabSensorParams.Controls.Add( this.txtSPParmA5 );
			this.tabSensorParams.Controls.Add( this.txtSPParmB5 );
			this.tabSensorParams.Controls.Add( this.chkSPEnabled5 );
			this.tabSensorParams.Controls.Add( this.btnSPSend5 );
			this.tabSensorParams.Controls.Add( this.cbSPCmd4 );
			this.tabSensorParams.Controls.Add( this.txtSPParmA4 );
			this.tabSensorParams.Controls.Add( this.txtSPParmB4 );
			this.tabSensorParams.Controls.Add( this.chkSPEnabled4 );
			this.tabSensorParams.Controls.Add( this.btnSPSend4 );
			this.tabSensorParams.Controls.Add( this.cbSPCmd3 );
			this.tabSensorParams.Controls.Add( this.txtSPParmA3 );
			this.tabSensorParams.Controls.Add( this.txtSPParmB3 );
			this.tabSensorParams.Controls.Add( this.chkSPEnabled3 );
			this.tabSensorParams.Controls.Add( this.btnSPSend3 );
			this.tabSensorParams.Controls.Add( this.cbSPCmd2 );
			this.tabSensorParams.Controls.Add( this.txtSPParmA2 );
			this.tabSensorParams.Controls.Add( this.txtSPParmB2 );
			this.tabSensorParams.Controls.Add( this.chkSPEnabled2 );
			this.tabSensorParams.Controls.Add( this.btnSPSend2 );
			this.tabSensorParams.Controls.Add( this.cbSPCmd1 );
			this.tabSensorParams.Controls.Add( this.txtSPParmA1 );
			this.tabSensorParams.Controls.Add( this.txtSPParmB1 );
			this.tabSensorParams.Controls.Add( this.chkSPEnabled1 );
			this.tabSensorParams.Controls.Add( this.btnSPSend1 );
			this.tabSensorParams.Location = new System.Drawing.Point(4, 22);
			this.tabSensorParams.Name = "tabSensorParams";
			this.tabSensorParams.Size = new System.Drawing.Size(879, 493);
			this.tabSensorParams.TabIndex = 13;
			this.tabSensorParams.Text = "Sensor Params";
			// 
			// btnSPSendAll
			// 
			this.btnSPSendAll.Location = new System.Drawing.Point(12, 218);
			this.btnSPSendAll.Name = "btnSPSendAll";
			this.btnSPSendAll.Size = new System.Drawing.Size(75, 23);
			this.btnSPSendAll.TabIndex = 103;
			this.btnSPSendAll.Text = "Send All";
			this.btnSPSendAll.UseVisualStyleBackColor = true;
			this.btnSPSendAll.Click += new System.EventHandler(this.btnSPSendAll_Click);
			// 
			// cbSPCmd18
			// 
			this.cbSPCmd18.FormattingEnabled = true;
			this.cbSPCmd18.Location = new System.Drawing.Point(283, 465);
			this.cbSPCmd18.Name = "cbSPCmd18";
			this.cbSPCmd18.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd18.TabIndex = 102;
			this.cbSPCmd18.Tag = "18";
			this.cbSPCmd18.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA18
			// 
			this.txtSPParmA18.Enabled = false;
			this.txtSPParmA18.Location = new System.Drawing.Point(133, 465);
			this.txtSPParmA18.Name = "txtSPParmA18";
			this.txtSPParmA18.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA18.TabIndex = 101;
			// 
			// txtSPParmB18
			// 
			this.txtSPParmB18.Enabled = false;
			this.txtSPParmB18.Location = new System.Drawing.Point(208, 465);
			this.txtSPParmB18.Name = "txtSPParmB18";
			this.txtSPParmB18.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB18.TabIndex = 100;
			// 
			// chkSPEnabled18
			// 
			this.chkSPEnabled18.AutoSize = true;
			this.chkSPEnabled18.Enabled = false;
			this.chkSPEnabled18.Location = new System.Drawing.Point(95, 467);
			this.chkSPEnabled18.Name = "chkSPEnabled18";
			this.chkSPEnabled18.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled18.TabIndex = 99;
			this.chkSPEnabled18.Tag = "18";
			this.chkSPEnabled18.Text = "18";
			this.chkSPEnabled18.UseVisualStyleBackColor = true;
			this.chkSPEnabled18.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend18
			// 
			this.btnSPSend18.Enabled = false;
			this.btnSPSend18.Location = new System.Drawing.Point(415, 464);
			this.btnSPSend18.Name = "btnSPSend18";
			this.btnSPSend18.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend18.TabIndex = 98;
			this.btnSPSend18.Tag = "18";
			this.btnSPSend18.Text = "Send";
			this.btnSPSend18.UseVisualStyleBackColor = true;
			this.btnSPSend18.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd17
			// 
			this.cbSPCmd17.FormattingEnabled = true;
			this.cbSPCmd17.Location = new System.Drawing.Point(283, 438);
			this.cbSPCmd17.Name = "cbSPCmd17";
			this.cbSPCmd17.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd17.TabIndex = 97;
			this.cbSPCmd17.Tag = "17";
			this.cbSPCmd17.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA17
			// 
			this.txtSPParmA17.Enabled = false;
			this.txtSPParmA17.Location = new System.Drawing.Point(133, 438);
			this.txtSPParmA17.Name = "txtSPParmA17";
			this.txtSPParmA17.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA17.TabIndex = 96;
			// 
			// txtSPParmB17
			// 
			this.txtSPParmB17.Enabled = false;
			this.txtSPParmB17.Location = new System.Drawing.Point(208, 438);
			this.txtSPParmB17.Name = "txtSPParmB17";
			this.txtSPParmB17.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB17.TabIndex = 95;
			// 
			// chkSPEnabled17
			// 
			this.chkSPEnabled17.AutoSize = true;
			this.chkSPEnabled17.Enabled = false;
			this.chkSPEnabled17.Location = new System.Drawing.Point(95, 440);
			this.chkSPEnabled17.Name = "chkSPEnabled17";
			this.chkSPEnabled17.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled17.TabIndex = 94;
			this.chkSPEnabled17.Tag = "17";
			this.chkSPEnabled17.Text = "17";
			this.chkSPEnabled17.UseVisualStyleBackColor = true;
			this.chkSPEnabled17.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend17
			// 
			this.btnSPSend17.Enabled = false;
			this.btnSPSend17.Location = new System.Drawing.Point(415, 437);
			this.btnSPSend17.Name = "btnSPSend17";
			this.btnSPSend17.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend17.TabIndex = 93;
			this.btnSPSend17.Tag = "17";
			this.btnSPSend17.Text = "Send";
			this.btnSPSend17.UseVisualStyleBackColor = true;
			this.btnSPSend17.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd16
			// 
			this.cbSPCmd16.FormattingEnabled = true;
			this.cbSPCmd16.Location = new System.Drawing.Point(283, 411);
			this.cbSPCmd16.Name = "cbSPCmd16";
			this.cbSPCmd16.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd16.TabIndex = 92;
			this.cbSPCmd16.Tag = "16";
			this.cbSPCmd16.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA16
			// 
			this.txtSPParmA16.Enabled = false;
			this.txtSPParmA16.Location = new System.Drawing.Point(133, 411);
			this.txtSPParmA16.Name = "txtSPParmA16";
			this.txtSPParmA16.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA16.TabIndex = 91;
			// 
			// txtSPParmB16
			// 
			this.txtSPParmB16.Enabled = false;
			this.txtSPParmB16.Location = new System.Drawing.Point(208, 411);
			this.txtSPParmB16.Name = "txtSPParmB16";
			this.txtSPParmB16.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB16.TabIndex = 90;
			// 
			// chkSPEnabled16
			// 
			this.chkSPEnabled16.AutoSize = true;
			this.chkSPEnabled16.Enabled = false;
			this.chkSPEnabled16.Location = new System.Drawing.Point(95, 413);
			this.chkSPEnabled16.Name = "chkSPEnabled16";
			this.chkSPEnabled16.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled16.TabIndex = 89;
			this.chkSPEnabled16.Tag = "16";
			this.chkSPEnabled16.Text = "16";
			this.chkSPEnabled16.UseVisualStyleBackColor = true;
			this.chkSPEnabled16.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend16
			// 
			this.btnSPSend16.Enabled = false;
			this.btnSPSend16.Location = new System.Drawing.Point(415, 410);
			this.btnSPSend16.Name = "btnSPSend16";
			this.btnSPSend16.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend16.TabIndex = 88;
			this.btnSPSend16.Tag = "16";
			this.btnSPSend16.Text = "Send";
			this.btnSPSend16.UseVisualStyleBackColor = true;
			this.btnSPSend16.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd15
			// 
			this.cbSPCmd15.FormattingEnabled = true;
			this.cbSPCmd15.Location = new System.Drawing.Point(283, 384);
			this.cbSPCmd15.Name = "cbSPCmd15";
			this.cbSPCmd15.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd15.TabIndex = 87;
			this.cbSPCmd15.Tag = "15";
			this.cbSPCmd15.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA15
			// 
			this.txtSPParmA15.Enabled = false;
			this.txtSPParmA15.Location = new System.Drawing.Point(133, 384);
			this.txtSPParmA15.Name = "txtSPParmA15";
			this.txtSPParmA15.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA15.TabIndex = 86;
			// 
			// txtSPParmB15
			// 
			this.txtSPParmB15.Enabled = false;
			this.txtSPParmB15.Location = new System.Drawing.Point(208, 384);
			this.txtSPParmB15.Name = "txtSPParmB15";
			this.txtSPParmB15.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB15.TabIndex = 85;
			// 
			// chkSPEnabled15
			// 
			this.chkSPEnabled15.AutoSize = true;
			this.chkSPEnabled15.Enabled = false;
			this.chkSPEnabled15.Location = new System.Drawing.Point(95, 386);
			this.chkSPEnabled15.Name = "chkSPEnabled15";
			this.chkSPEnabled15.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled15.TabIndex = 84;
			this.chkSPEnabled15.Tag = "15";
			this.chkSPEnabled15.Text = "15";
			this.chkSPEnabled15.UseVisualStyleBackColor = true;
			this.chkSPEnabled15.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend15
			// 
			this.btnSPSend15.Enabled = false;
			this.btnSPSend15.Location = new System.Drawing.Point(415, 383);
			this.btnSPSend15.Name = "btnSPSend15";
			this.btnSPSend15.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend15.TabIndex = 83;
			this.btnSPSend15.Tag = "15";
			this.btnSPSend15.Text = "Send";
			this.btnSPSend15.UseVisualStyleBackColor = true;
			this.btnSPSend15.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd14
			// 
			this.cbSPCmd14.FormattingEnabled = true;
			this.cbSPCmd14.Location = new System.Drawing.Point(283, 357);
			this.cbSPCmd14.Name = "cbSPCmd14";
			this.cbSPCmd14.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd14.TabIndex = 82;
			this.cbSPCmd14.Tag = "14";
			this.cbSPCmd14.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA14
			// 
			this.txtSPParmA14.Enabled = false;
			this.txtSPParmA14.Location = new System.Drawing.Point(133, 357);
			this.txtSPParmA14.Name = "txtSPParmA14";
			this.txtSPParmA14.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA14.TabIndex = 81;
			// 
			// txtSPParmB14
			// 
			this.txtSPParmB14.Enabled = false;
			this.txtSPParmB14.Location = new System.Drawing.Point(208, 357);
			this.txtSPParmB14.Name = "txtSPParmB14";
			this.txtSPParmB14.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB14.TabIndex = 80;
			// 
			// chkSPEnabled14
			// 
			this.chkSPEnabled14.AutoSize = true;
			this.chkSPEnabled14.Enabled = false;
			this.chkSPEnabled14.Location = new System.Drawing.Point(95, 359);
			this.chkSPEnabled14.Name = "chkSPEnabled14";
			this.chkSPEnabled14.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled14.TabIndex = 79;
			this.chkSPEnabled14.Tag = "14";
			this.chkSPEnabled14.Text = "14";
			this.chkSPEnabled14.UseVisualStyleBackColor = true;
			this.chkSPEnabled14.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend14
			// 
			this.btnSPSend14.Enabled = false;
			this.btnSPSend14.Location = new System.Drawing.Point(415, 356);
			this.btnSPSend14.Name = "btnSPSend14";
			this.btnSPSend14.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend14.TabIndex = 78;
			this.btnSPSend14.Tag = "14";
			this.btnSPSend14.Text = "Send";
			this.btnSPSend14.UseVisualStyleBackColor = true;
			this.btnSPSend14.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd13
			// 
			this.cbSPCmd13.FormattingEnabled = true;
			this.cbSPCmd13.Location = new System.Drawing.Point(283, 330);
			this.cbSPCmd13.Name = "cbSPCmd13";
			this.cbSPCmd13.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd13.TabIndex = 77;
			this.cbSPCmd13.Tag = "13";
			this.cbSPCmd13.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA13
			// 
			this.txtSPParmA13.Enabled = false;
			this.txtSPParmA13.Location = new System.Drawing.Point(133, 330);
			this.txtSPParmA13.Name = "txtSPParmA13";
			this.txtSPParmA13.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA13.TabIndex = 76;
			// 
			// txtSPParmB13
			// 
			this.txtSPParmB13.Enabled = false;
			this.txtSPParmB13.Location = new System.Drawing.Point(208, 330);
			this.txtSPParmB13.Name = "txtSPParmB13";
			this.txtSPParmB13.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB13.TabIndex = 75;
			// 
			// chkSPEnabled13
			// 
			this.chkSPEnabled13.AutoSize = true;
			this.chkSPEnabled13.Enabled = false;
			this.chkSPEnabled13.Location = new System.Drawing.Point(95, 332);
			this.chkSPEnabled13.Name = "chkSPEnabled13";
			this.chkSPEnabled13.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled13.TabIndex = 74;
			this.chkSPEnabled13.Tag = "13";
			this.chkSPEnabled13.Text = "13";
			this.chkSPEnabled13.UseVisualStyleBackColor = true;
			this.chkSPEnabled13.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend13
			// 
			this.btnSPSend13.Enabled = false;
			this.btnSPSend13.Location = new System.Drawing.Point(415, 329);
			this.btnSPSend13.Name = "btnSPSend13";
			this.btnSPSend13.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend13.TabIndex = 73;
			this.btnSPSend13.Tag = "13";
			this.btnSPSend13.Text = "Send";
			this.btnSPSend13.UseVisualStyleBackColor = true;
			this.btnSPSend13.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd12
			// 
			this.cbSPCmd12.FormattingEnabled = true;
			this.cbSPCmd12.Location = new System.Drawing.Point(283, 303);
			this.cbSPCmd12.Name = "cbSPCmd12";
			this.cbSPCmd12.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd12.TabIndex = 72;
			this.cbSPCmd12.Tag = "12";
			this.cbSPCmd12.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA12
			// 
			this.txtSPParmA12.Enabled = false;
			this.txtSPParmA12.Location = new System.Drawing.Point(133, 303);
			this.txtSPParmA12.Name = "txtSPParmA12";
			this.txtSPParmA12.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA12.TabIndex = 71;
			// 
			// txtSPParmB12
			// 
			this.txtSPParmB12.Enabled = false;
			this.txtSPParmB12.Location = new System.Drawing.Point(208, 303);
			this.txtSPParmB12.Name = "txtSPParmB12";
			this.txtSPParmB12.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB12.TabIndex = 70;
			// 
			// chkSPEnabled12
			// 
			this.chkSPEnabled12.AutoSize = true;
			this.chkSPEnabled12.Enabled = false;
			this.chkSPEnabled12.Location = new System.Drawing.Point(95, 305);
			this.chkSPEnabled12.Name = "chkSPEnabled12";
			this.chkSPEnabled12.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled12.TabIndex = 69;
			this.chkSPEnabled12.Tag = "12";
			this.chkSPEnabled12.Text = "12";
			this.chkSPEnabled12.UseVisualStyleBackColor = true;
			this.chkSPEnabled12.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend12
			// 
			this.btnSPSend12.Enabled = false;
			this.btnSPSend12.Location = new System.Drawing.Point(415, 302);
			this.btnSPSend12.Name = "btnSPSend12";
			this.btnSPSend12.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend12.TabIndex = 68;
			this.btnSPSend12.Tag = "12";
			this.btnSPSend12.Text = "Send";
			this.btnSPSend12.UseVisualStyleBackColor = true;
			this.btnSPSend12.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd11
			// 
			this.cbSPCmd11.FormattingEnabled = true;
			this.cbSPCmd11.Location = new System.Drawing.Point(283, 276);
			this.cbSPCmd11.Name = "cbSPCmd11";
			this.cbSPCmd11.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd11.TabIndex = 67;
			this.cbSPCmd11.Tag = "11";
			this.cbSPCmd11.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA11
			// 
			this.txtSPParmA11.Enabled = false;
			this.txtSPParmA11.Location = new System.Drawing.Point(133, 276);
			this.txtSPParmA11.Name = "txtSPParmA11";
			this.txtSPParmA11.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA11.TabIndex = 66;
			// 
			// txtSPParmB11
			// 
			this.txtSPParmB11.Enabled = false;
			this.txtSPParmB11.Location = new System.Drawing.Point(208, 276);
			this.txtSPParmB11.Name = "txtSPParmB11";
			this.txtSPParmB11.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB11.TabIndex = 65;
			// 
			// chkSPEnabled11
			// 
			this.chkSPEnabled11.AutoSize = true;
			this.chkSPEnabled11.Enabled = false;
			this.chkSPEnabled11.Location = new System.Drawing.Point(95, 278);
			this.chkSPEnabled11.Name = "chkSPEnabled11";
			this.chkSPEnabled11.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled11.TabIndex = 64;
			this.chkSPEnabled11.Tag = "11";
			this.chkSPEnabled11.Text = "11";
			this.chkSPEnabled11.UseVisualStyleBackColor = true;
			this.chkSPEnabled11.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend11
			// 
			this.btnSPSend11.Enabled = false;
			this.btnSPSend11.Location = new System.Drawing.Point(415, 275);
			this.btnSPSend11.Name = "btnSPSend11";
			this.btnSPSend11.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend11.TabIndex = 63;
			this.btnSPSend11.Tag = "11";
			this.btnSPSend11.Text = "Send";
			this.btnSPSend11.UseVisualStyleBackColor = true;
			this.btnSPSend11.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd10
			// 
			this.cbSPCmd10.FormattingEnabled = true;
			this.cbSPCmd10.Location = new System.Drawing.Point(283, 249);
			this.cbSPCmd10.Name = "cbSPCmd10";
			this.cbSPCmd10.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd10.TabIndex = 62;
			this.cbSPCmd10.Tag = "10";
			this.cbSPCmd10.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA10
			// 
			this.txtSPParmA10.Enabled = false;
			this.txtSPParmA10.Location = new System.Drawing.Point(133, 249);
			this.txtSPParmA10.Name = "txtSPParmA10";
			this.txtSPParmA10.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA10.TabIndex = 61;
			// 
			// txtSPParmB10
			// 
			this.txtSPParmB10.Enabled = false;
			this.txtSPParmB10.Location = new System.Drawing.Point(208, 249);
			this.txtSPParmB10.Name = "txtSPParmB10";
			this.txtSPParmB10.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB10.TabIndex = 60;
			// 
			// chkSPEnabled10
			// 
			this.chkSPEnabled10.AutoSize = true;
			this.chkSPEnabled10.Enabled = false;
			this.chkSPEnabled10.Location = new System.Drawing.Point(95, 251);
			this.chkSPEnabled10.Name = "chkSPEnabled10";
			this.chkSPEnabled10.Size = new System.Drawing.Size(38, 17);
			this.chkSPEnabled10.TabIndex = 59;
			this.chkSPEnabled10.Tag = "10";
			this.chkSPEnabled10.Text = "10";
			this.chkSPEnabled10.UseVisualStyleBackColor = true;
			this.chkSPEnabled10.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend10
			// 
			this.btnSPSend10.Enabled = false;
			this.btnSPSend10.Location = new System.Drawing.Point(415, 248);
			this.btnSPSend10.Name = "btnSPSend10";
			this.btnSPSend10.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend10.TabIndex = 58;
			this.btnSPSend10.Tag = "10";
			this.btnSPSend10.Text = "Send";
			this.btnSPSend10.UseVisualStyleBackColor = true;
			this.btnSPSend10.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd9
			// 
			this.cbSPCmd9.FormattingEnabled = true;
			this.cbSPCmd9.Location = new System.Drawing.Point(283, 222);
			this.cbSPCmd9.Name = "cbSPCmd9";
			this.cbSPCmd9.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd9.TabIndex = 57;
			this.cbSPCmd9.Tag = "9";
			this.cbSPCmd9.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA9
			// 
			this.txtSPParmA9.Enabled = false;
			this.txtSPParmA9.Location = new System.Drawing.Point(133, 222);
			this.txtSPParmA9.Name = "txtSPParmA9";
			this.txtSPParmA9.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA9.TabIndex = 56;
			// 
			// txtSPParmB9
			// 
			this.txtSPParmB9.Enabled = false;
			this.txtSPParmB9.Location = new System.Drawing.Point(208, 222);
			this.txtSPParmB9.Name = "txtSPParmB9";
			this.txtSPParmB9.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB9.TabIndex = 55;
			// 
			// chkSPEnabled9
			// 
			this.chkSPEnabled9.AutoSize = true;
			this.chkSPEnabled9.Enabled = false;
			this.chkSPEnabled9.Location = new System.Drawing.Point(95, 224);
			this.chkSPEnabled9.Name = "chkSPEnabled9";
			this.chkSPEnabled9.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled9.TabIndex = 54;
			this.chkSPEnabled9.Tag = "9";
			this.chkSPEnabled9.Text = "9";
			this.chkSPEnabled9.UseVisualStyleBackColor = true;
			this.chkSPEnabled9.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend9
			// 
			this.btnSPSend9.Enabled = false;
			this.btnSPSend9.Location = new System.Drawing.Point(415, 221);
			this.btnSPSend9.Name = "btnSPSend9";
			this.btnSPSend9.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend9.TabIndex = 53;
			this.btnSPSend9.Tag = "9";
			this.btnSPSend9.Text = "Send";
			this.btnSPSend9.UseVisualStyleBackColor = true;
			this.btnSPSend9.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd8
			// 
			this.cbSPCmd8.FormattingEnabled = true;
			this.cbSPCmd8.Location = new System.Drawing.Point(283, 195);
			this.cbSPCmd8.Name = "cbSPCmd8";
			this.cbSPCmd8.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd8.TabIndex = 52;
			this.cbSPCmd8.Tag = "8";
			this.cbSPCmd8.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA8
			// 
			this.txtSPParmA8.Enabled = false;
			this.txtSPParmA8.Location = new System.Drawing.Point(133, 195);
			this.txtSPParmA8.Name = "txtSPParmA8";
			this.txtSPParmA8.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA8.TabIndex = 51;
			// 
			// txtSPParmB8
			// 
			this.txtSPParmB8.Enabled = false;
			this.txtSPParmB8.Location = new System.Drawing.Point(208, 195);
			this.txtSPParmB8.Name = "txtSPParmB8";
			this.txtSPParmB8.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB8.TabIndex = 50;
			// 
			// chkSPEnabled8
			// 
			this.chkSPEnabled8.AutoSize = true;
			this.chkSPEnabled8.Enabled = false;
			this.chkSPEnabled8.Location = new System.Drawing.Point(95, 197);
			this.chkSPEnabled8.Name = "chkSPEnabled8";
			this.chkSPEnabled8.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled8.TabIndex = 49;
			this.chkSPEnabled8.Tag = "8";
			this.chkSPEnabled8.Text = "8";
			this.chkSPEnabled8.UseVisualStyleBackColor = true;
			this.chkSPEnabled8.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend8
			// 
			this.btnSPSend8.Enabled = false;
			this.btnSPSend8.Location = new System.Drawing.Point(415, 194);
			this.btnSPSend8.Name = "btnSPSend8";
			this.btnSPSend8.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend8.TabIndex = 48;
			this.btnSPSend8.Tag = "8";
			this.btnSPSend8.Text = "Send";
			this.btnSPSend8.UseVisualStyleBackColor = true;
			this.btnSPSend8.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd7
			// 
			this.cbSPCmd7.FormattingEnabled = true;
			this.cbSPCmd7.Location = new System.Drawing.Point(283, 168);
			this.cbSPCmd7.Name = "cbSPCmd7";
			this.cbSPCmd7.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd7.TabIndex = 47;
			this.cbSPCmd7.Tag = "7";
			this.cbSPCmd7.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA7
			// 
			this.txtSPParmA7.Enabled = false;
			this.txtSPParmA7.Location = new System.Drawing.Point(133, 168);
			this.txtSPParmA7.Name = "txtSPParmA7";
			this.txtSPParmA7.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA7.TabIndex = 46;
			// 
			// txtSPParmB7
			// 
			this.txtSPParmB7.Enabled = false;
			this.txtSPParmB7.Location = new System.Drawing.Point(208, 168);
			this.txtSPParmB7.Name = "txtSPParmB7";
			this.txtSPParmB7.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB7.TabIndex = 45;
			// 
			// chkSPEnabled7
			// 
			this.chkSPEnabled7.AutoSize = true;
			this.chkSPEnabled7.Enabled = false;
			this.chkSPEnabled7.Location = new System.Drawing.Point(95, 170);
			this.chkSPEnabled7.Name = "chkSPEnabled7";
			this.chkSPEnabled7.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled7.TabIndex = 44;
			this.chkSPEnabled7.Tag = "7";
			this.chkSPEnabled7.Text = "7";
			this.chkSPEnabled7.UseVisualStyleBackColor = true;
			this.chkSPEnabled7.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend7
			// 
			this.btnSPSend7.Enabled = false;
			this.btnSPSend7.Location = new System.Drawing.Point(415, 167);
			this.btnSPSend7.Name = "btnSPSend7";
			this.btnSPSend7.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend7.TabIndex = 43;
			this.btnSPSend7.Tag = "7";
			this.btnSPSend7.Text = "Send";
			this.btnSPSend7.UseVisualStyleBackColor = true;
			this.btnSPSend7.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd6
			// 
			this.cbSPCmd6.FormattingEnabled = true;
			this.cbSPCmd6.Location = new System.Drawing.Point(283, 141);
			this.cbSPCmd6.Name = "cbSPCmd6";
			this.cbSPCmd6.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd6.TabIndex = 42;
			this.cbSPCmd6.Tag = "6";
			this.cbSPCmd6.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA6
			// 
			this.txtSPParmA6.Enabled = false;
			this.txtSPParmA6.Location = new System.Drawing.Point(133, 141);
			this.txtSPParmA6.Name = "txtSPParmA6";
			this.txtSPParmA6.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA6.TabIndex = 41;
			// 
			// txtSPParmB6
			// 
			this.txtSPParmB6.Enabled = false;
			this.txtSPParmB6.Location = new System.Drawing.Point(208, 141);
			this.txtSPParmB6.Name = "txtSPParmB6";
			this.txtSPParmB6.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB6.TabIndex = 40;
			// 
			// chkSPEnabled6
			// 
			this.chkSPEnabled6.AutoSize = true;
			this.chkSPEnabled6.Enabled = false;
			this.chkSPEnabled6.Location = new System.Drawing.Point(95, 143);
			this.chkSPEnabled6.Name = "chkSPEnabled6";
			this.chkSPEnabled6.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled6.TabIndex = 39;
			this.chkSPEnabled6.Tag = "6";
			this.chkSPEnabled6.Text = "6";
			this.chkSPEnabled6.UseVisualStyleBackColor = true;
			this.chkSPEnabled6.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend6
			// 
			this.btnSPSend6.Enabled = false;
			this.btnSPSend6.Location = new System.Drawing.Point(415, 140);
			this.btnSPSend6.Name = "btnSPSend6";
			this.btnSPSend6.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend6.TabIndex = 38;
			this.btnSPSend6.Tag = "6";
			this.btnSPSend6.Text = "Send";
			this.btnSPSend6.UseVisualStyleBackColor = true;
			this.btnSPSend6.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd5
			// 
			this.cbSPCmd5.FormattingEnabled = true;
			this.cbSPCmd5.Location = new System.Drawing.Point(283, 114);
			this.cbSPCmd5.Name = "cbSPCmd5";
			this.cbSPCmd5.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd5.TabIndex = 37;
			this.cbSPCmd5.Tag = "5";
			this.cbSPCmd5.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA5
			// 
			this.txtSPParmA5.Enabled = false;
			this.txtSPParmA5.Location = new System.Drawing.Point(133, 114);
			this.txtSPParmA5.Name = "txtSPParmA5";
			this.txtSPParmA5.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA5.TabIndex = 36;
			// 
			// txtSPParmB5
			// 
			this.txtSPParmB5.Enabled = false;
			this.txtSPParmB5.Location = new System.Drawing.Point(208, 114);
			this.txtSPParmB5.Name = "txtSPParmB5";
			this.txtSPParmB5.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB5.TabIndex = 35;
			// 
			// chkSPEnabled5
			// 
			this.chkSPEnabled5.AutoSize = true;
			this.chkSPEnabled5.Location = new System.Drawing.Point(95, 116);
			this.chkSPEnabled5.Name = "chkSPEnabled5";
			this.chkSPEnabled5.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled5.TabIndex = 34;
			this.chkSPEnabled5.Tag = "5";
			this.chkSPEnabled5.Text = "5";
			this.chkSPEnabled5.UseVisualStyleBackColor = true;
			this.chkSPEnabled5.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend5
			// 
			this.btnSPSend5.Enabled = false;
			this.btnSPSend5.Location = new System.Drawing.Point(415, 113);
			this.btnSPSend5.Name = "btnSPSend5";
			this.btnSPSend5.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend5.TabIndex = 33;
			this.btnSPSend5.Tag = "5";
			this.btnSPSend5.Text = "Send";
			this.btnSPSend5.UseVisualStyleBackColor = true;
			this.btnSPSend5.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd4
			// 
			this.cbSPCmd4.FormattingEnabled = true;
			this.cbSPCmd4.Location = new System.Drawing.Point(283, 87);
			this.cbSPCmd4.Name = "cbSPCmd4";
			this.cbSPCmd4.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd4.TabIndex = 32;
			this.cbSPCmd4.Tag = "4";
			this.cbSPCmd4.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA4
			// 
			this.txtSPParmA4.Enabled = false;
			this.txtSPParmA4.Location = new System.Drawing.Point(133, 87);
			this.txtSPParmA4.Name = "txtSPParmA4";
			this.txtSPParmA4.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA4.TabIndex = 31;
			// 
			// txtSPParmB4
			// 
			this.txtSPParmB4.Enabled = false;
			this.txtSPParmB4.Location = new System.Drawing.Point(208, 87);
			this.txtSPParmB4.Name = "txtSPParmB4";
			this.txtSPParmB4.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB4.TabIndex = 30;
			// 
			// chkSPEnabled4
			// 
			this.chkSPEnabled4.AutoSize = true;
			this.chkSPEnabled4.Location = new System.Drawing.Point(95, 89);
			this.chkSPEnabled4.Name = "chkSPEnabled4";
			this.chkSPEnabled4.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled4.TabIndex = 29;
			this.chkSPEnabled4.Tag = "4";
			this.chkSPEnabled4.Text = "4";
			this.chkSPEnabled4.UseVisualStyleBackColor = true;
			this.chkSPEnabled4.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend4
			// 
			this.btnSPSend4.Enabled = false;
			this.btnSPSend4.Location = new System.Drawing.Point(415, 86);
			this.btnSPSend4.Name = "btnSPSend4";
			this.btnSPSend4.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend4.TabIndex = 28;
			this.btnSPSend4.Tag = "4";
			this.btnSPSend4.Text = "Send";
			this.btnSPSend4.UseVisualStyleBackColor = true;
			this.btnSPSend4.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd3
			// 
			this.cbSPCmd3.FormattingEnabled = true;
			this.cbSPCmd3.Location = new System.Drawing.Point(283, 60);
			this.cbSPCmd3.Name = "cbSPCmd3";
			this.cbSPCmd3.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd3.TabIndex = 27;
			this.cbSPCmd3.Tag = "3";
			this.cbSPCmd3.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA3
			// 
			this.txtSPParmA3.Enabled = false;
			this.txtSPParmA3.Location = new System.Drawing.Point(133, 60);
			this.txtSPParmA3.Name = "txtSPParmA3";
			this.txtSPParmA3.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA3.TabIndex = 26;
			// 
			// txtSPParmB3
			// 
			this.txtSPParmB3.Enabled = false;
			this.txtSPParmB3.Location = new System.Drawing.Point(208, 60);
			this.txtSPParmB3.Name = "txtSPParmB3";
			this.txtSPParmB3.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB3.TabIndex = 25;
			// 
			// chkSPEnabled3
			// 
			this.chkSPEnabled3.AutoSize = true;
			this.chkSPEnabled3.Location = new System.Drawing.Point(95, 62);
			this.chkSPEnabled3.Name = "chkSPEnabled3";
			this.chkSPEnabled3.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled3.TabIndex = 24;
			this.chkSPEnabled3.Tag = "3";
			this.chkSPEnabled3.Text = "3";
			this.chkSPEnabled3.UseVisualStyleBackColor = true;
			this.chkSPEnabled3.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend3
			// 
			this.btnSPSend3.Enabled = false;
			this.btnSPSend3.Location = new System.Drawing.Point(415, 59);
			this.btnSPSend3.Name = "btnSPSend3";
			this.btnSPSend3.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend3.TabIndex = 23;
			this.btnSPSend3.Tag = "3";
			this.btnSPSend3.Text = "Send";
			this.btnSPSend3.UseVisualStyleBackColor = true;
			this.btnSPSend3.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd2
			// 
			this.cbSPCmd2.FormattingEnabled = true;
			this.cbSPCmd2.Location = new System.Drawing.Point(283, 33);
			this.cbSPCmd2.Name = "cbSPCmd2";
			this.cbSPCmd2.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd2.TabIndex = 22;
			this.cbSPCmd2.Tag = "2";
			this.cbSPCmd2.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA2
			// 
			this.txtSPParmA2.Enabled = false;
			this.txtSPParmA2.Location = new System.Drawing.Point(133, 33);
			this.txtSPParmA2.Name = "txtSPParmA2";
			this.txtSPParmA2.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA2.TabIndex = 21;
			// 
			// txtSPParmB2
			// 
			this.txtSPParmB2.Enabled = false;
			this.txtSPParmB2.Location = new System.Drawing.Point(208, 33);
			this.txtSPParmB2.Name = "txtSPParmB2";
			this.txtSPParmB2.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB2.TabIndex = 20;
			// 
			// chkSPEnabled2
			// 
			this.chkSPEnabled2.AutoSize = true;
			this.chkSPEnabled2.Location = new System.Drawing.Point(95, 35);
			this.chkSPEnabled2.Name = "chkSPEnabled2";
			this.chkSPEnabled2.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled2.TabIndex = 19;
			this.chkSPEnabled2.Tag = "2";
			this.chkSPEnabled2.Text = "2";
			this.chkSPEnabled2.UseVisualStyleBackColor = true;
			this.chkSPEnabled2.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend2
			// 
			this.btnSPSend2.Enabled = false;
			this.btnSPSend2.Location = new System.Drawing.Point(415, 32);
			this.btnSPSend2.Name = "btnSPSend2";
			this.btnSPSend2.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend2.TabIndex = 18;
			this.btnSPSend2.Tag = "2";
			this.btnSPSend2.Text = "Send";
			this.btnSPSend2.UseVisualStyleBackColor = true;
			this.btnSPSend2.Click += new System.EventHandler(this.btnSPXmit_Click);
			// 
			// cbSPCmd1
			// 
			this.cbSPCmd1.FormattingEnabled = true;
			this.cbSPCmd1.Location = new System.Drawing.Point(283, 6);
			this.cbSPCmd1.Name = "cbSPCmd1";
			this.cbSPCmd1.Size = new System.Drawing.Size(121, 21);
			this.cbSPCmd1.TabIndex = 17;
			this.cbSPCmd1.Tag = "1";
			this.cbSPCmd1.SelectedIndexChanged += new System.EventHandler( this.cbSPCmd_SelectedIndexChanged );
			// 
			// txtSPParmA1
			// 
			this.txtSPParmA1.Enabled = false;
			this.txtSPParmA1.Location = new System.Drawing.Point(133, 6);
			this.txtSPParmA1.Name = "txtSPParmA1";
			this.txtSPParmA1.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmA1.TabIndex = 16;
			// 
			// txtSPParmB1
			// 
			this.txtSPParmB1.Enabled = false;
			this.txtSPParmB1.Location = new System.Drawing.Point(208, 6);
			this.txtSPParmB1.Name = "txtSPParmB1";
			this.txtSPParmB1.Size = new System.Drawing.Size(69, 20);
			this.txtSPParmB1.TabIndex = 15;
			// 
			// chkSPEnabled1
			// 
			this.chkSPEnabled1.AutoSize = true;
			this.chkSPEnabled1.Location = new System.Drawing.Point(95, 8);
			this.chkSPEnabled1.Name = "chkSPEnabled1";
			this.chkSPEnabled1.Size = new System.Drawing.Size(32, 17);
			this.chkSPEnabled1.TabIndex = 1;
			this.chkSPEnabled1.Tag = "1";
			this.chkSPEnabled1.Text = "1";
			this.chkSPEnabled1.UseVisualStyleBackColor = true;
			this.chkSPEnabled1.CheckedChanged += new System.EventHandler( this.chkSPEnabled_CheckedChanged );
			// 
			// btnSPSend1
			// 
			this.btnSPSend1.Enabled = false;
			this.btnSPSend1.Location = new System.Drawing.Point(415, 5);
			this.btnSPSend1.Name = "btnSPSend1";
			this.btnSPSend1.Size = new System.Drawing.Size(75, 23);
			this.btnSPSend1.TabIndex = 0;
			this.btnSPSend1.Tag = "1";
			this.btnSPSend1.Text = "Send";
			this.btnSPSend1.UseVisualStyleBackColor = true;
			this.btnSPSend1.Click += new System.EventHandler(this.btnSPXmit_Click);


			// btnAnnotation
			// 
			this.btnAnnotation.Location = new System.Drawing.Point(759, 179);
			this.btnAnnotation.Name = "btnAnnotation";
			this.btnAnnotation.Size = new System.Drawing.Size(75, 23);
			this.btnAnnotation.TabIndex = 209;
			this.btnAnnotation.Text = "Annotation";
			this.btnAnnotation.UseVisualStyleBackColor = true;
			this.btnAnnotation.Click += new System.EventHandler(this.btnAnnotation_Click);

			this.timerComposerData.Interval = 1000;
			this.timerComposerData.Tick += new System.EventHandler(this.timerComposerData_Tick);


			this.timerZed.Enabled = true;
			this.timerZed.Interval = 500;
			this.timerZed.Tick += new System.EventHandler(this.timerZed_Tick);

			// 
			// SensorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnAnnotation);
			this.Controls.Add(this.tcData);
			this.Controls.Add(this.grpVersion);
			this.Controls.Add(this.grpTracking);
			this.Controls.Add(this.grpParameters);
			this.Controls.Add(this.grpData);
			this.Name = "SensorControl";
			this.Size = new System.Drawing.Size(893, 723);
			this.Load += new System.EventHandler(this.SensorControl_Load);
			this.grpData.ResumeLayout(false);
			this.grpData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCarrierMoleWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeater1DGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPrecursorMoleWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeater1IGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCarrierGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeater2DGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeater2IGain)).EndInit();
			this.grpParameters.ResumeLayout(false);
			this.tcParameters.ResumeLayout(false);
			this.tabGas.ResumeLayout(false);
			this.tabGas.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPrecursorGamma)).EndInit();
			this.tabHeater.ResumeLayout(false);
			this.tabHeater.PerformLayout();
			this.grpPID.ResumeLayout(false);
			this.grpPID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHeater2PGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeater1PGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSetpoint1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSetpoint2)).EndInit();
			this.tabTrack.ResumeLayout(false);
			this.tabTrack.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDepth)).EndInit();
			this.grpTrack.ResumeLayout(false);
			this.grpTrack.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDrive)).EndInit();
			this.tabTestPwm.ResumeLayout(false);
			this.tabTestPwm.PerformLayout();
			this.grpTestPwm.ResumeLayout(false);
			this.grpTestPwm.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTemp2At)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemp2Over)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemp2Near)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemp1At)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemp1Over)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemp1Near)).EndInit();
			this.tabSensorParam.ResumeLayout(false);
			this.tabSensorParam.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSPValue)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSPByte1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSPByte2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSPByte3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSPByte4)).EndInit();
			this.grpTracking.ResumeLayout(false);
			this.grpVersion.ResumeLayout(false);
			this.grpVersion.PerformLayout();
			this.tcData.ResumeLayout(false);
			this.tabFrequency.ResumeLayout(false);
			this.tabFrequency.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFrequencyYAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFrequencyYAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartFrequency)).EndInit();
			this.tabTemperature1.ResumeLayout(false);
			this.tabTemperature1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTemperature1YAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemperature1YAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartTemperature1)).EndInit();
			this.tabTemperature2.ResumeLayout(false);
			this.tabTemperature2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTemperature2YAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemperature2YAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartTemperature2)).EndInit();
			this.tabTemperature1and2.ResumeLayout(false);
			this.tabTemperature1and2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTemperature1and2YAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTemperature1and2YAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartTemperature1and2)).EndInit();
			this.tabConcentration.ResumeLayout(false);
			this.tabConcentration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numConcentrationYAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcentrationYAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartConcentration)).EndInit();
			this.tabAmplitude.ResumeLayout(false);
			this.tabAmplitude.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAmplitudeYAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmplitudeYAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartAmplitude)).EndInit();
			this.tabPWM.ResumeLayout(false);
			this.tabPWM.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPWMYAxisMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPWMYAxisMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartPWM)).EndInit();
			this.tab11Points.ResumeLayout(false);
			this.tab11Points.PerformLayout();
			this.grpTrackPoints.ResumeLayout(false);
			this.grpTrackPoints.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.quadChart)).EndInit();
			this.tabSweep.ResumeLayout(false);
			this.tabSweep.PerformLayout();
			this.grpSweepDisplay.ResumeLayout(false);
			this.grpSweepDisplay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartSweep)).EndInit();
			this.tabDiaphragmTest.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmMicGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpekaerGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpare1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpare2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmSpare3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmStepFreq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmStopFreq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDiaphragmStartFreq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartDiaphragmTest)).EndInit();
			this.tabSensorParams.ResumeLayout(false);
			this.tabSensorParams.PerformLayout();
			this.ResumeLayout(false);

		}
	}

}
