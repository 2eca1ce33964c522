/*
 * Moves a sensor's live readings and operator settings between this control's form fields, the
 * sensor link held in cmds, and a per-sensor CSV log. InitializeDataStoreFile must run first: it
 * sets saveFileName and writes the file's preamble and header row. SaveComposerData then appends
 * one row per sample, with columns in the same order as that header. The setting handlers send gas
 * properties and temperature setpoints through cmds and paint a field Tomato when a send fails.
 * They also add "name,value," pairs to eventMessages; the next saved row carries that text and
 * then clears it. The diagnostic sweep and the sensor-parameter buttons hold the UI thread while
 * they work.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using Nortadex.Utilities;
using Nortadex.Utilities.MsgQueue;
using Nortadex.Composer.Commands;
using ZedGraph;

namespace Nortadex.Composer.MultiSensor {
    public partial class SensorControl : UserControl {
        /// <summary>
        /// Fetches the 11 frequency/amplitude points and shows them in the 22 text boxes, then
        /// redraws the quad chart. It does nothing unless quad points are enabled, the 11-point tab
        /// is present and the link is not one of the two Ksas types. SaveComposerData reads these
        /// boxes as text, so a failed fetch leaves the last shown values to be logged.
        /// </summary>
        private void Process11PointsData() {
            float[] amptemp;
            float[] freqtemp;
            bool rawData;

            if (chkEnableQuadPoints.Checked) {
                amptemp = new float[11];
                freqtemp = new float[11];
                // rawData is passed by ref, so this is the value going into the call; the call may
                // change it.
                rawData = true;    // signed 32-bit value
                if (tcData.TabPages.Contains(tab11Points)) {
                    if (cmds.CommType != Constants.CommTypes.Ksas && cmds.CommType != Constants.CommTypes.KsasOctal) {
                        if (cmds.GetTrackFreqAmplitudeData(Convert.ToInt32(sensor), ref freqtemp, ref amptemp, ref rawData)) {  // get current frequency/amplitude data
                            // "F5" always gives five decimals, for example 1234.5 becomes
                            // "1234.50000", and the saved CSV gets this rounded text.
                            txtFreq1.Text = freqtemp[0].ToString("F5");
                            txtFreq2.Text = freqtemp[1].ToString("F5");
                            txtFreq3.Text = freqtemp[2].ToString("F5");
                            txtFreq4.Text = freqtemp[3].ToString("F5");
                            txtFreq5.Text = freqtemp[4].ToString("F5");
                            txtFreq6.Text = freqtemp[5].ToString("F5");
                            txtFreq7.Text = freqtemp[6].ToString("F5");
                            txtFreq8.Text = freqtemp[7].ToString("F5");
                            txtFreq9.Text = freqtemp[8].ToString("F5");
                            txtFreq10.Text = freqtemp[9].ToString("F5");
                            txtFreq11.Text = freqtemp[10].ToString("F5");
                            txtAmp1.Text = amptemp[0].ToString("F5");
                            txtAmp2.Text = amptemp[1].ToString("F5");
                            txtAmp3.Text = amptemp[2].ToString("F5");
                            txtAmp4.Text = amptemp[3].ToString("F5");
                            txtAmp5.Text = amptemp[4].ToString("F5");
                            txtAmp6.Text = amptemp[5].ToString("F5");
                            txtAmp7.Text = amptemp[6].ToString("F5");
                            txtAmp8.Text = amptemp[7].ToString("F5");
                            txtAmp9.Text = amptemp[8].ToString("F5");
                            txtAmp10.Text = amptemp[9].ToString("F5");
                            txtAmp11.Text = amptemp[10].ToString("F5");
                            // Redrawn only after a successful fetch, so the chart never shows
                            // points the text boxes lack.
                            ChartQuadData();
                        }
                    }
                }
            }
        }

        #region Composer data Save
        /// <summary>
        /// Appends one CSV row for the given sample when saving is enabled. Fields are written in
        /// the same order and under the same Save flags as the header in InitializeDataStoreFile,
        /// so any column added here must be added there at the same place. Every field, including
        /// the last, ends in a comma.
        /// </summary>
        private void SaveComposerData(int sample) {
            DateTime now;
            StreamWriter sw;

            if (SaveDataEnabled) {
                try {
                    now = DateTime.Now;
                    // Opens in append mode (true), so each call adds one line after the preamble
                    // and earlier rows.
                    sw = new StreamWriter(saveFileName, true);
                    sw.Write(now.ToString("G") + ",");                                        // date and time
                    // Convert.ToInt32 rounds rather than truncates: at 13:30:15.6, TotalSeconds is
                    // 48615.6 and the field is 48616.
                    sw.Write(Convert.ToInt32(now.TimeOfDay.TotalSeconds) + ",");              // seconds since midnight
                    sw.Write(sample + ",");
                    sw.Write(sensor + ",");
                    if (SaveFrequency) sw.Write(txtFrequency.Text + ",");
                    if (SaveAmplitude) sw.Write(txtAmplitude.Text + ",");
                    if (SaveConcentration) sw.Write(txtConcentration.Text + ",");
                    if (SaveTemperature1) sw.Write(CurrentTemperature1.ToString("F4") + ",");
                    if (SaveTemperature2) sw.Write(CurrentTemperature2.ToString("F4") + ",");
                    if (SaveQ) sw.Write(txtQ.Text + ",");
                    if (SaveR2) sw.Write(txtR2.Text + ",");
                    if (SaveStdError) {
                        // A disabled standard-error box is logged as "NA" instead of its stale
                        // text, so the column stays present.
                        if (txtStdError.Enabled) sw.Write(txtStdError.Text + ",");
                        else sw.Write("NA,");
                    }
                    if (SaveRav) sw.Write(CurrentRAV.ToString("F4") + ",");
                    if (SavePwm1) sw.Write(txtHeater1Pwm.Text + ",");
                    if (SavePwm2) sw.Write(txtHeater2Pwm.Text + ",");
                    if (SaveSensorMode) sw.Write(txtSensorMode.Text + ",");
                    if (SaveGain) {
                        // Drive and gain are logged only while gain control is both enabled and
                        // checked; otherwise two "NA" fields keep the Drive and Gain columns
                        // aligned.
                        if (chkEnableGain.Enabled && chkEnableGain.Checked) sw.Write(numDrive.Value + "," + txtGain.Text + ",");
                        else sw.Write("NA" + "," + "NA" + ",");
                        // Depth needs one more condition, the depth label being enabled, and
                        // always fills the third gain column with a value or "NA".
                        if (chkEnableGain.Enabled && chkEnableGain.Checked && lblDepth.Enabled) sw.Write(numDepth.Value + ",");
                        else sw.Write("NA" + ",");
                    }
                    if (SaveConSteady) {
                        // The steady flag is read from the concentration box's colour: LimeGreen
                        // logs 1 and any other colour logs 0.
                        if (txtConcentration.BackColor == Color.LimeGreen) sw.Write("1,");
                        else sw.Write("0,");
                    }
                    if (SaveTemp1Status) sw.Write(Heater1Status.ToString() + ",");
                    if (SaveTemp2Status) sw.Write(Heater2Status.ToString() + ",");
                    if (Save11Points) {
                        // Amplitudes are written before frequencies, matching the header order
                        // Amp1..Amp11, Freq1..Freq11.
                        sw.Write(txtAmp1.Text + ",");
                        sw.Write(txtAmp2.Text + ",");
                        sw.Write(txtAmp3.Text + ",");
                        sw.Write(txtAmp4.Text + ",");
                        sw.Write(txtAmp5.Text + ",");
                        sw.Write(txtAmp6.Text + ",");
                        sw.Write(txtAmp7.Text + ",");
                        sw.Write(txtAmp8.Text + ",");
                        sw.Write(txtAmp9.Text + ",");
                        sw.Write(txtAmp10.Text + ",");
                        sw.Write(txtAmp11.Text + ",");
                        sw.Write(txtFreq1.Text + ",");
                        sw.Write(txtFreq2.Text + ",");
                        sw.Write(txtFreq3.Text + ",");
                        sw.Write(txtFreq4.Text + ",");
                        sw.Write(txtFreq5.Text + ",");
                        sw.Write(txtFreq6.Text + ",");
                        sw.Write(txtFreq7.Text + ",");
                        sw.Write(txtFreq8.Text + ",");
                        sw.Write(txtFreq9.Text + ",");
                        sw.Write(txtFreq10.Text + ",");
                        sw.Write(txtFreq11.Text + ",");
                    }
                    if (SavePID) {
                        sw.Write(numHeater1PGain.Text.ToString() + ",");
                        sw.Write(numHeater1IGain.Text.ToString() + ",");
                        sw.Write(numHeater1DGain.Text.ToString() + ",");
                        sw.Write(numHeater2PGain.Text.ToString() + ",");
                        sw.Write(numHeater2IGain.Text.ToString() + ",");
                        sw.Write(numHeater2DGain.Text.ToString() + ",");
                    }
                    // Gated by the user's TestPwm setting rather than a Save flag, the same test
                    // that adds the three PWM header columns.
                    if (user.TestPwm) {
                        sw.Write(txtMax1.Text + ",");
                        sw.Write(txtMax2.Text + ",");
                        sw.Write(txtAvail.Text + ",");
                    }
                    // The event text holds its own commas and so spans several fields. After a
                    // carrier weight of 28.01 and a gamma of 1.4 are sent, it reads "Carrier Mole
                    // Weight,28.01,Carrier Gamma,1.4," and this line adds one more comma.
                    sw.Write(eventMessages + ",");
                    sw.Write(annotationMessages + ",");
                    sw.WriteLine();
                    sw.Close();
                }
                catch {
                    // Any exception while opening or writing is reduced to one HIGH-level queue
                    // message. The sample is not retried.
                    errorMsgQ.Add(Constants.LogLevel.HIGH + "\tsensor " + sensor + " Error writing to file");
                }
            }
            // Both buffers are cleared whether or not a row was written, so events that build up
            // while saving is disabled or a write fails are not kept.
            eventMessages = "";
            annotationMessages = "";
        }

        /// <summary>
        /// Builds the CSV name from BaseFileName and the sensor number, and writes the preamble and
        /// column header only if that file does not already exist. It does nothing while the
        /// composer checkbox is unchecked, and saveFileName is then left unchanged.
        /// </summary>
        public void InitializeDataStoreFile() {
            StreamWriter sw = null;
            DateTime now = DateTime.Now;

            if (chkComposerEnabled.Checked) {
                // For example, BaseFileName "Run1" with sensor 3 gives "Run1 S3.csv".
                saveFileName = BaseFileName + " S" + sensor + ".csv";
                // An existing file is left untouched and currentIntervalCount is not reset, so
                // later rows are appended after the existing ones.
                if (!File.Exists(saveFileName)) {                                                   // don't do on csv file regeneration
                    // The interval count restarts at zero only when a new file is begun.
                    currentIntervalCount = 0;
                    sw = new StreamWriter(saveFileName);
                    // The preamble records the file name, the start time, the three version
                    // strings, the description and the current setpoints and gas properties, with
                    // blank separator lines. Data rows begin after the header line below.
                    sw.WriteLine(saveFileName);
                    sw.WriteLine(now.ToString("f"));
                    sw.WriteLine(ApplicationVersion);
                    sw.WriteLine(ControllerVersion);
                    sw.WriteLine(txtSensorVersion.Text);
                    sw.WriteLine();
                    sw.WriteLine(txtDescription.Text);
                    sw.WriteLine();
                    sw.WriteLine("Setpoint1," + numSetpoint1.Value.ToString("F2"));
                    sw.WriteLine("Setpoint2," + numSetpoint2.Value.ToString("F2"));
                    sw.WriteLine("Carrier Gamma," + numCarrierGamma.Value);
                    sw.WriteLine("Carrier Mole Weight," + numCarrierMoleWeight.Value);
                    sw.WriteLine("Precursor Gamma," + numPrecursorGamma.Value);
                    sw.WriteLine("Precursor Mole Weight," + numPrecursorMoleWeight.Value);
                    sw.WriteLine();
                    sw.WriteLine();
                    // These four columns match the four fields every row starts with in
                    // SaveComposerData; the optional columns follow in the same flag order.
                    sw.Write("TOD,Seconds Since Midnight,Sample,Sensor,");
                    if (SaveFrequency) sw.Write("Frequency,");
                    if (SaveAmplitude) sw.Write("Amplitude,");
                    if (SaveConcentration) sw.Write("Concentration,");
                    if (SaveTemperature1) sw.Write("Temperature1,");
                    if (SaveTemperature2) sw.Write("Temperature2,");
                    if (SaveQ) sw.Write("Q,");
                    if (SaveR2) sw.Write("R2,");
                    if (SaveStdError) sw.Write("Std Error,");
                    if (SaveRav) sw.Write("RAV,");
                    if (SavePwm1) sw.Write("PWM1,");
                    if (SavePwm2) sw.Write("PWM2,");
                    if (SaveSensorMode) sw.Write("Mode,");
                    if (SaveGain) {
                        // One flag adds all three gain columns, matching the three fields
                        // SaveComposerData always writes under SaveGain.
                        sw.Write("Drive,Gain,Depth,");
                    }
                    if (SaveConSteady) sw.Write("CS,");
                    if (SaveTemp1Status) sw.Write("Heater 1,");
                    if (SaveTemp2Status) sw.Write("Heater 2,");
                    if (Save11Points) sw.Write("Amp1,Amp2,Amp3,Amp4,Amp5,Amp6,Amp7,Amp8,Amp9,Amp10,Amp11,Freq1,Freq2,Freq3,Freq4,Freq5,Freq6,Freq7,Freq8,Freq9,Freq10,Freq11,");
                    if (SavePID) sw.Write("P1,I1,D1,P2,I2,D2,");
                    if (user.TestPwm) sw.Write("Max PWM1,Max Pwm2,Avail PWM,");
                    sw.WriteLine();
                    sw.Close();
                }
            }
        }
        #endregion

        #region Misc. Settings

        // XmitCarrierMoleWeight --------------------------------------------------
        private void numCarrierMoleWeight_ValueChanged(object sender, EventArgs e) {
            // Sends only while the control has focus, so values set in code, such as by
            // cbPrecursor_SelectedIndexChanged, change the display without a separate send from
            // here.
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.Focused) XmitCarrierMoleWeight();
        }

        private void numCarrierMoleWeight_Leave(object sender, EventArgs e) {
            // The Enter value is not updated after a successful send, so leaving the field sends
            // again whenever the value differs from the one it had on entry.
            if (originalCarrierMoleWeightValue != numCarrierMoleWeight.Value) XmitCarrierMoleWeight();
        }

        /// <summary>
        /// Sends the carrier mole weight and shows a wait cursor for the duration. On failure the
        /// field turns Tomato, which Enter and Click use to keep and restore the last good value.
        /// On success the carrier combo text is set from the mole weight and gamma pair.
        /// </summary>
        private void XmitCarrierMoleWeight() {
            this.Cursor = Cursors.WaitCursor;
            // The event is recorded before the null check, so it is logged even when no command
            // link exists.
            eventMessages += "Carrier Mole Weight," + numCarrierMoleWeight.Value + ",";
            if (cmds != null) {
                if (!cmds.SetCarrierMoleWeight(sensor, (float)numCarrierMoleWeight.Value)) {
                    numCarrierMoleWeight.BackColor = Color.Tomato;
                }
                else {
                    cbCarrier.Text = InitializeGasName((float)numCarrierMoleWeight.Value, (float)numCarrierGamma.Value);
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The entry value is kept only while the field is not Tomato, so after a failed send it
        /// still holds the last value entered without error.
        /// </summary>
        private void numCarrierMoleWeight_Enter(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor != Color.Tomato) {
                originalCarrierMoleWeightValue = numCtrl.Value;
            }
        }

        /// <summary>
        /// Clicking a Tomato field puts back the value saved at Enter and clears the failure
        /// colour.
        /// </summary>
        private void numCarrierMoleWeight_Click(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor == Color.Tomato) {
                numCtrl.Value = originalCarrierMoleWeightValue;
                numCtrl.BackColor = Color.White;
            }
        }

        // XmitCarrierGamma ------------------------------------------------------------
        private void numCarrierGamma_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Same focus-gated send as the carrier mole weight field.
            if (numCtrl.Focused) XmitCarrierGamma();
        }

        private void numCarrierGamma_Leave(object sender, EventArgs e) {
            // Resends when the value differs from the one saved at Enter.
            if (originalCarrierGammaValue != numCarrierGamma.Value) XmitCarrierGamma();
        }

        /// <summary>
        /// Same flow as XmitCarrierMoleWeight, but the event is recorded only when cmds exists. On
        /// success the carrier name is worked out again from both carrier values, so a gamma change
        /// can change the shown gas.
        /// </summary>
        private void XmitCarrierGamma() {
            this.Cursor = Cursors.WaitCursor;
            if (cmds != null) {
                eventMessages += "Carrier Gamma," + numCarrierGamma.Value + ",";
                if (!cmds.SetCarrierGamma(sensor, (float)numCarrierGamma.Value)) {
                    numCarrierGamma.BackColor = Color.Tomato;
                }
                else {
                    cbCarrier.Text = InitializeGasName((float)numCarrierMoleWeight.Value, (float)numCarrierGamma.Value); 
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void numCarrierGamma_Enter(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Keeps the last value not marked as failed, for the Click restore.
            if (numCtrl.BackColor != Color.Tomato) {
                originalCarrierGammaValue = numCtrl.Value;
            }
        }

        private void numCarrierGamma_Click(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor == Color.Tomato) {
                // Restores the pre-failure gamma and clears the failure colour.
                numCtrl.Value = originalCarrierGammaValue;
                numCtrl.BackColor = Color.White;
            }
        }

        // XmitPrecursorMoleWeight -------------------------------------------------
        private void numPrecursorMoleWeight_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Focus-gated, so the cbPrecursor handler's code-driven change is not sent from here.
            if (numCtrl.Focused) XmitPrecursorMoleWeight();
        }

        private void numPrecursorMoleWeight_Leave(object sender, EventArgs e) {
            if (originalPrecursorMoleWeightValue != numPrecursorMoleWeight.Value) XmitPrecursorMoleWeight();
        }

        /// <summary>
        /// Sends the precursor mole weight. Failure marks the field Tomato, and success sets the
        /// precursor combo text from the precursor weight and gamma.
        /// </summary>
        private void XmitPrecursorMoleWeight() {
            this.Cursor = Cursors.WaitCursor;
            if (cmds != null) {
                eventMessages += "Precursor Mole Weight," + numPrecursorMoleWeight.Value + ",";
                if (!cmds.SetPrecursorMoleWeight(sensor, (float)numPrecursorMoleWeight.Value)) {
                    numPrecursorMoleWeight.BackColor = Color.Tomato;
                }
                else {
                    cbPrecursor.Text = InitializeGasName((float)numPrecursorMoleWeight.Value, (float)numPrecursorGamma.Value);
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void numPrecursorMoleWeight_Enter(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Keeps the last value not marked as failed, for the Click restore.
            if (numCtrl.BackColor != Color.Tomato) {
                originalPrecursorMoleWeightValue = numCtrl.Value;
            }
        }

        private void numPrecursorMoleWeight_Click(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor == Color.Tomato) {
                // Restores the pre-failure precursor weight and clears the failure colour.
                numCtrl.Value = originalPrecursorMoleWeightValue;
                numCtrl.BackColor = Color.White;
            }
        }

        // XmitPrecursorGamma ---------------------------------------------------------
        private void numPrecursorGamma_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Focus-gated send of the precursor gamma.
            if (numCtrl.Focused) XmitPrecursorGamma();
        }

        private void numPrecursorGamma_Leave(object sender, EventArgs e) {
            if (originalPrecursorGammaValue != numPrecursorGamma.Value) XmitPrecursorGamma();
        }

        /// <summary>
        /// Same pattern as XmitPrecursorMoleWeight, but for gamma. The precursor name is worked out
        /// again from both precursor values after a successful send.
        /// </summary>
        private void XmitPrecursorGamma() {
            this.Cursor = Cursors.WaitCursor;
            if (cmds != null) {
                eventMessages += "Precursor Gamma," + numPrecursorGamma.Value + ",";
                if (!cmds.SetPrecursorGamma(sensor, (float)numPrecursorGamma.Value)) {
                    numPrecursorGamma.BackColor = Color.Tomato;
                }
                else {
                    cbPrecursor.Text = InitializeGasName((float)numPrecursorMoleWeight.Value, (float)numPrecursorGamma.Value);
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void numPrecursorGamma_Enter(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Keeps the last value not marked as failed, for the Click restore.
            if (numCtrl.BackColor != Color.Tomato) {
                originalPrecursorGammaValue = numCtrl.Value;
            }
        }

        private void numPrecursorGamma_Click(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor == Color.Tomato) {
                // Restores the pre-failure gamma and clears the failure colour.
                numCtrl.Value = originalPrecursorGammaValue;
                numCtrl.BackColor = Color.White;
            }
        }

        // XmitSetpoint1 -----------------------------------------------------------------
        private void numSetpoint1_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.Focused) {
                // When both setpoints are active, XmitSetpoint sends them together and its false
                // result marks this field Tomato. Otherwise only setpoint 1 is sent on its own.
                if (setpoint1And2Enabled) {
                    if (!XmitSetpoint()) numSetpoint1.BackColor = Color.Tomato;
                }
                else XmitSetpoint1();
            }
        }

        private void numSetpoint1_Leave(object sender, EventArgs e) {
            // The same choice between joint and single send is made on leave, and only if the
            // value changed since Enter.
            if (originalSetpoint1Value != numSetpoint1.Value) {
                if (setpoint1And2Enabled) {
                    if (!XmitSetpoint()) numSetpoint1.BackColor = Color.Tomato;
                }
                else XmitSetpoint1();
            }
        }

        /// <summary>
        /// Sends setpoint 1 alone, with no range check against setpoint 2, and marks the field
        /// Tomato if the sensor rejects it.
        /// </summary>
        private void XmitSetpoint1() {
            this.Cursor = Cursors.WaitCursor;
            if (cmds != null) {
                eventMessages += "Setpoint Temp1," + numSetpoint1.Value + ",";
                if (!cmds.SetSetpointTemp1(sensor, (float)numSetpoint1.Value)) {
                    numSetpoint1.BackColor = Color.Tomato;
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void numSetpoint1_Enter(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Keeps the last value not marked as failed, for the Click restore.
            if (numCtrl.BackColor != Color.Tomato) {
                originalSetpoint1Value = numCtrl.Value;
            }
        }

        private void numSetpoint1_Click(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor == Color.Tomato) {
                // Restores the pre-failure setpoint and clears the failure colour.
                numCtrl.Value = originalSetpoint1Value;
                numCtrl.BackColor = Color.White;
            }
        }

        // XmitSetpoint2 ---------------------------------------------------------------------
        private void numSetpoint2_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.Focused) {
                // Mirrors numSetpoint1_ValueChanged: a joint send when both setpoints are active,
                // otherwise setpoint 2 alone.
                if (setpoint1And2Enabled) {
                    if (!XmitSetpoint()) numSetpoint2.BackColor = Color.Tomato;
                }
                else XmitSetpoint2();
            }
        }

        private void numSetpoint2_Leave(object sender, EventArgs e) {
            // Sent on leave only when the value differs from the one saved at Enter.
            if (originalSetpoint2Value != numSetpoint2.Value) {
                if (setpoint1And2Enabled) {
                    if (!XmitSetpoint()) numSetpoint2.BackColor = Color.Tomato;
                }
                else XmitSetpoint2();
            }
        }

        /// <summary>
        /// Sends setpoint 2 only when it is at least 30 below setpoint 1 and the two add up to no
        /// more than 65. Otherwise it marks the field Tomato without sending. The event is logged
        /// either way.
        /// </summary>
        private void XmitSetpoint2() {
            this.Cursor = Cursors.WaitCursor;
            if (cmds != null) {
                decimal set1 = numSetpoint1.Value;
                decimal set2 = numSetpoint2.Value;
                // add to list of events
                eventMessages += "Setpoint Temp2," + numSetpoint2.Value + ",";
                // Setpoints 45 and 15 give a difference of 30 and a sum of 60, so the value is
                // sent. Setpoints 50 and 18 give a sum of 68, so the value is rejected.
                if (set1 - set2 >= 30 && set1 + set2 <= 65) {    // do check here since we're working with two setpoints
                    if (!cmds.SetSetpointTemp2(sensor, (float)numSetpoint2.Value)) {
                        numSetpoint2.BackColor = Color.Tomato;
                    }
                }
                else {
                    numSetpoint2.BackColor = Color.Tomato;
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void numSetpoint2_Enter(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            // Keeps the last value not marked as failed, for the Click restore.
            if (numCtrl.BackColor != Color.Tomato) {
                originalSetpoint2Value = numCtrl.Value;
            }
        }

        private void numSetpoint2_Click(object sender, EventArgs e) {
            NumericUpDown numCtrl = (NumericUpDown)sender;
            if (numCtrl.BackColor == Color.Tomato) {
                // Restores the pre-failure setpoint and clears the failure colour.
                numCtrl.Value = originalSetpoint2Value;
                numCtrl.BackColor = Color.White;
            }
        }
        #endregion

        /// <summary>
        /// One deadline shared by both polling loops in btnDiaphragmTest_Click, not a separate wait
        /// for each.
        /// </summary>
        private static readonly TimeSpan diagnosticSweepTimeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Runs a diagnostic sweep from the form's settings, charts the returned frequency and
        /// power blocks, and lists the detected peaks. The composer timer is stopped for the whole
        /// run and restarted at the end.
        /// </summary>
        private void btnDiaphragmTest_Click(object sender, EventArgs e) {
            byte[] card = new byte[8];
            float[] power = new float[100];
            float[] freq = new float[100];
            int pointsRead = 0;
            bool dataRead = true;
            bool eof = true;
            uint speakerGain = 0, micGain = 0;
            bool sweepEnabled = true;
            bool audioLoopEnabled = true;
            float start = 0;
            float stop = 0;
            float step = 0;
            uint aux1 = 0;
            uint aux2 = 0;
            uint aux3 = 0;
            uint res = 0;
            uint mode = 0;

            this.Cursor = Cursors.WaitCursor;
            // Stopping the timer keeps the periodic data save and poll from running during the
            // sweep.
            timerComposerData.Enabled = false;
            chkEnableTracking.Checked = false;
            ChartDiaphragmTestInitialize();
            sweepEnabled =chkDiaphragmSweepEnabled.Checked;
            speakerGain = (uint)numDiaphragmSpekaerGain.Value;
            micGain = (uint)numDiaphragmMicGain.Value;
            audioLoopEnabled = chkDiaphragmAudioLoopEnabled.Checked ;
            eof = chkDiaphragmTrackEnabled.Checked;
            start = (float)numDiaphragmStartFreq.Value;
            stop = (float)numDiaphragmStopFreq.Value;
            step = (float)numDiaphragmStepFreq.Value;
            aux1 = (uint)numDiaphragmSpare1.Value;
            aux2 = (uint)numDiaphragmSpare2.Value;
            aux3 = (uint)numDiaphragmSpare3.Value;
            
            // Every sweep parameter is sent before the sweep is enabled; eof carries the track
            // checkbox value into this call.
            cmds.SetDiagnosticSweepData(sensor, sweepEnabled, speakerGain, micGain, audioLoopEnabled, eof, start, stop, step, aux1, aux2, aux3);
            cmds.DiagnosticSweepEnabled(sensor, true); // onlt start the sweep.

            chkEnableTracking.Checked = true;
         
            // Poll until the sensor reports MeasMode 2, so the sweep is known to have started
            // before waiting for it to end. MeasMode is read only when GetCurrentData returns
            // true. Both loops block the UI thread; together they wait at most
            // diagnosticSweepTimeout, since a sweep over between polls never shows 2 and a card
            // that stops answering shows nothing.
            DateTime sweepDeadline = DateTime.Now + diagnosticSweepTimeout;
            do
            {
                dataRead = cmds.GetCurrentData(sensor); 
                if(dataRead) res = cmds.MeasMode; // discard data.
            } while (res != 2 && DateTime.Now < sweepDeadline);// Wqaith until its sweeping.
         
            do
            {
                dataRead = cmds.GetCurrentData(sensor); 
                if(dataRead) mode = cmds.MeasMode; // discard data.
            } while (mode!= 1 && mode !=3 && DateTime.Now < sweepDeadline);// Wait until for no longer sweeping (or maybe enable tracker)

            // Block reading is skipped on Ksas links, but the peak list below is still requested.
            if (cmds.CommType != Constants.CommTypes.Ksas && cmds.CommType != Constants.CommTypes.KsasOctal) {
                // The first request passes 1 and later ones pass 0. Each fills up to the 100-entry
                // arrays, and pointsRead tells the chart how many entries are valid.
                if (cmds.GetSweepFreqAmplitudeData(Convert.ToInt32(sensor), 1, ref freq, ref power, ref pointsRead, ref eof)) {  // get current frequency/amplitude data
                    ChartDiaphragmTest(freq, power, pointsRead);
                    // Reading goes on while the call leaves eof true. The first failed call ends
                    // it, keeping the blocks already charted.
                    while (eof) {
                        if (cmds.GetSweepFreqAmplitudeData(Convert.ToInt32(sensor), 0, ref freq, ref power, ref pointsRead, ref eof)) {  // get current frequency/amplitude data
                            ChartDiaphragmTest(freq, power, pointsRead);
                        }
                        else {
                            break;
                        }
                    }
                }
            }
            
            // get the data for peaks;
            if (cmds.GetSweepPeakCount(Convert.ToInt32(sensor), ref pointsRead)) {
                float max = 0;
                string row;
                // Peaks are numbered from 1 to the count just read, and the list is rebuilt each
                // run.
                lstDiaphragmPeakData.Items.Clear();
                for (int ii = 1; ii <= pointsRead; ii++) {
                    float peakFrequency = 0f;
                    float noiseAmp = 0f;
                    float signalAmp = 0f;
                    int detectors = 0;
                    int phase = 0;
                    int rejectFlag = 0;
                    int rejectArrows = 0;
                    
                    bool peak = cmds.GetSweepPeakData(Convert.ToInt32(sensor), ii, ref peakFrequency, ref noiseAmp, ref signalAmp, ref detectors, ref phase, ref rejectFlag,ref rejectArrows);
                    // Tab-separated row. detectors is split into digits, so 23 shows 3 and then 2.
                    // The "#" formats print a zero value as an empty field.
                    row = ii.ToString() + '\t' +peakFrequency.ToString("####.##") + '\t' + noiseAmp.ToString("###.##") + '\t' + signalAmp.ToString("###.##") + '\t' + (detectors%10).ToString() 
                        + '\t' + (detectors/10).ToString() + '\t' +  phase.ToString() + '\t' + rejectFlag.ToString() + '\t' + rejectArrows.ToString() + '\t' ;
                    // Rows are listed only for successful reads, but noiseAmp still feeds the
                    // maximum either way.
                    if (peak)
                        lstDiaphragmPeakData.Items.Add(row);
                    
                    // The axis scale follows the largest noise amplitude, not the signal
                    // amplitude.
                    if (noiseAmp > max) max = noiseAmp;
                }
                // Rounds down to a tenth and adds one tenth. A maximum of 2.34 gives (int)24.4 =
                // 24, so 2.4; with no peaks the axis top is 0.1.
                chartDiaphragmTest.ChartAreas["DiaphragmTestArea"].AxisY.Maximum = (int)(max*10+1)/10f;
            }

            // The sweep is turned off only after both block and peak reading.
            cmds.DiagnosticSweepEnabled(sensor, false);
            this.Cursor = Cursors.Arrow;
            timerComposerData.Enabled = true;
        }

        private void chkSPEnabled_CheckedChanged(object sender, EventArgs e) {
            CheckBox chk = (CheckBox)sender;
            int id = Convert.ToInt16(chk.Tag) - 1;

        }

        /// <summary>
        /// The Tag is a 1-based row number used to index the parallel sensor-parameter control
        /// arrays. The chosen command fills parameters A and B with its defaults, and the row's
        /// enable, parameter and send controls are switched on.
        /// </summary>
        private void cbSPCmd_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;
            int id = Convert.ToInt16(cb.Tag) - 1;
            SensorParameters spCmd = new SensorParameters();
            string p1 = "", p2 = "", p3 = "";

            // GetParams writes three outputs through ref, but only the first two are shown.
            spCmd.GetParams((string)spCmdCtrls[id].SelectedItem, ref p1, ref p2, ref p3);
            spParmACtrls[id].Text = p1;
            spParmBCtrls[id].Text = p2;

            spEnabledCtrls[id].Enabled = true;
            spParmACtrls[id].Enabled = true;
            spParmBCtrls[id].Enabled = true;
            spSendCtrls[id].Enabled = true;
        }

        private void btnSPXmit_Click(object sender, EventArgs e) {
            Button btn = (Button)sender;
            int id = Convert.ToInt16(btn.Tag) - 1;
            uint val;
            byte[] bytes = new byte[9];
            byte[] parms = new byte[9];

            // Parameter text is read as hexadecimal with no prefix. Empty or non-hex text makes
            // uint.Parse throw, and nothing here catches it.
            val = uint.Parse(spParmACtrls[id].Text, System.Globalization.NumberStyles.AllowHexSpecifier);
            byte[] valBytes = BitConverter.GetBytes(val);
            // BitConverter gives least-significant byte first on a little-endian host, so copying
            // the bytes in reverse sends the value most-significant first. Text "12AB" becomes 00
            // 00 12 AB.
            bytes[0] = valBytes[3];
            bytes[1] = valBytes[2];
            bytes[2] = valBytes[1];
            bytes[3] = valBytes[0];

            val = uint.Parse(spParmBCtrls[id].Text, System.Globalization.NumberStyles.AllowHexSpecifier);
            byte[] val2Bytes = BitConverter.GetBytes(val);
            // Parameter B fills bytes 4 to 7 the same way, and byte 8 of the 9-byte message stays
            // zero.
            bytes[4] = val2Bytes[3];
            bytes[5] = val2Bytes[2];
            bytes[6] = val2Bytes[1];
            bytes[7] = val2Bytes[0];

            cmds.SendSensorCardMsg(sensor, bytes);
        }

        private void btnSPSendAll_Click(object sender, EventArgs e) {
            // Each checked row's send button is clicked in code, so bulk sends take the same path
            // as single ones. The index comes from the checkbox's own Tag, not its position in the
            // array.
            foreach (CheckBox chk in spEnabledCtrls) {
                int chkId = Convert.ToInt16(chk.Tag) - 1;
                if (chk.Checked) spSendCtrls[chkId].PerformClick();
            }
        }

        private void cbPrecursor_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;

            // The gas lists are indexed in parallel with the combo's items. Values set here are
            // not sent by the ValueChanged handlers because those fields lack focus, so both are
            // sent explicitly, gamma first.
            numPrecursorGamma.Value = (decimal)gasGammaList[cb.SelectedIndex];
            numPrecursorMoleWeight.Value = (decimal)gasWeightList[cb.SelectedIndex];
            XmitPrecursorGamma();
            XmitPrecursorMoleWeight();
        }
    }
}
