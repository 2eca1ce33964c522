/*
 * Sets up one sensor card, logs its live readings and runs the amplitude and concentration charts.
 * InitializeSensorCard asks the card for its version string. It then gates controls through
 * CheckFirmwareVersion and CheckFirmwareCompatibility, hides fieldbus-only tabs through
 * CheckDeviceNet, and copies setpoints, gas constants, tracking, heater gains and heater states
 * from cmds into the controls. Gas names come from three parallel arrays that
 * InitializeGasConstants must fill from GasConstants.xml before any lookup. Each data timer tick
 * flattens the current control values into one comma-separated row for logger.Save, and paired
 * up/downs keep each chart's Y limits at least 0.1 apart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Nortadex.Composer.Commands;
using Nortadex.Utilities.MsgQueue;
using Nortadex.Utilities.Logger;
using System.Xml;
using System.Windows.Forms.DataVisualization.Charting;

namespace Nortadex.Composer.MultiSensor
{
    public partial class SensorControl : UserControl
    {
        /// <summary>
        /// Writes the derivative, integral and controller gain of each heater to the card from the
        /// up/downs. It then appends the integral and controller gains to eventMessages as label,
        /// empty field, value triples, each ending in a comma.
        /// </summary>
        private void btnXmitComposerCommands_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, so each gain is narrowed to float for the command
            // layer.
            cmds.SetHeater1DerivativeGain(sensor, (float)numHeater1DGain.Value);
            cmds.SetHeater1IntegralGain(sensor, (float)numHeater1IGain.Value);
            cmds.SetHeater1ControllerGain(sensor, (float)numHeater1PGain.Value);

            cmds.SetHeater2DerivativeGain(sensor, (float)numHeater2DGain.Value);
            cmds.SetHeater2IntegralGain(sensor, (float)numHeater2IGain.Value);
            cmds.SetHeater2ControllerGain(sensor, (float)numHeater2PGain.Value);

            eventMessages += "Heater 1 I Gain ,," + numHeater1IGain.Value + ",";
            eventMessages += "Heater 1 P Gain ,," + numHeater1PGain.Value + ",";
            eventMessages += "Heater 2 I Gain ,," + numHeater2IGain.Value + ",";
            eventMessages += "Heater 2 P Gain ,," + numHeater2PGain.Value + ",";
        }

        /// <summary>
        /// Builds one log row per tick in a fixed column order, with every field followed by a
        /// comma. The row therefore ends in a trailing comma. Inserting, removing or reordering any
        /// field shifts every later column for whatever reads the log, and so do the NA
        /// placeholders below if they are taken away.
        /// </summary>
        private void timerComposerData_Tick(object sender, EventArgs e)
        {
            string dataEntry = "";
            dataEntry += chkComposerEnabled.Checked ? "OnLine," : "OffLine,";

            dataEntry += sampleNumber + ",";
            dataEntry += sensor + ",";
            dataEntry += txtFrequency.Text + ",";
            dataEntry += txtAmplitude.Text + ",";
            // F4 always gives four decimals, so 25.5 is written as 25.5000.
            dataEntry += CurrentTemperature1.ToString("F4") + ",";
            dataEntry += CurrentTemperature2.ToString("F4") + ",";
            dataEntry += txtConcentration.Text + ",";
            dataEntry += txtTemperature1.Text + ",";
            dataEntry += txtTemperature2.Text + ",";
            dataEntry += txtQ.Text + ",";
            dataEntry += txtR2.Text + ",";

            // CheckFirmwareCompatibility disables the std error box on firmware below
            // version2_7_18 (legacy) or version00_09_00. The NA then keeps the column in place.
            if (txtStdError.Enabled)
                dataEntry += txtStdError.Text + ",";
            else
                dataEntry += "NA,";
            dataEntry += CurrentRAV.ToString("F4") + ",";

            dataEntry += txtHeater1Pwm.Text + ",";
            dataEntry += txtHeater2Pwm.Text + ",";

            dataEntry += txtSensorMode.Text + ",";

            // Drive, gain and depth are written only when the gain option is both allowed and
            // turned on. Otherwise three NA fields keep the column count the same either way.
            if (chkEnableGain.Enabled && chkEnableGain.Checked)
                dataEntry += numDrive.Value + "," + txtGain.Text + "," + numDepth.Value + ",";
            else
                dataEntry += "NA,NA,NA,";

            // This 1/0 flag comes from the background colour of the concentration box, so whatever
            // code sets that colour decides this column.
            dataEntry += (txtConcentration.BackColor == Color.LimeGreen) ? "1," : "0,";

            dataEntry += Heater1Status + ",";
            dataEntry += Heater2Status + ",";

            // Eleven amplitude columns and then eleven frequency columns follow.
            // InitializeQuadData blanks these boxes, and then the row holds empty fields between
            // commas.
            dataEntry += txtAmp1.Text + ",";
            dataEntry += txtAmp2.Text + ",";
            dataEntry += txtAmp3.Text + ",";
            dataEntry += txtAmp4.Text + ",";
            dataEntry += txtAmp5.Text + ",";
            dataEntry += txtAmp6.Text + ",";
            dataEntry += txtAmp7.Text + ",";
            dataEntry += txtAmp8.Text + ",";
            dataEntry += txtAmp9.Text + ",";
            dataEntry += txtAmp10.Text + ",";
            dataEntry += txtAmp11.Text + ",";
            dataEntry += txtFreq1.Text + ",";
            dataEntry += txtFreq2.Text + ",";
            dataEntry += txtFreq3.Text + ",";
            dataEntry += txtFreq4.Text + ",";
            dataEntry += txtFreq5.Text + ",";
            dataEntry += txtFreq6.Text + ",";
            dataEntry += txtFreq7.Text + ",";
            dataEntry += txtFreq8.Text + ",";
            dataEntry += txtFreq9.Text + ",";
            dataEntry += txtFreq10.Text + ",";
            dataEntry += txtFreq11.Text + ",";

            dataEntry += txtMax1.Text + ",";
            dataEntry += txtMax2.Text + ",";

            dataEntry += txtAvail.Text + ",";

            logger.Save(dataEntry);
        }

        /// <summary>
        /// Turning quad points off disables the group and resets the quad boxes and chart. Turning
        /// them on only re-enables the group.
        /// </summary>
        private void chkEnableQuadPoints_CheckedChanged(object sender, EventArgs e)
        {
            grpTrackPoints.Enabled = chkEnableQuadPoints.Checked;
            if (!chkEnableQuadPoints.Checked)
            {
                InitializeQuadData();
            }
        }

        private void chkEnableSweepDisplay_CheckedChanged(object sender, EventArgs e)
        {
            grpSweepDisplay.Enabled = chkEnableSweepDisplay.Checked;
        }

        /// <summary>
        /// Both PWM boxes are blanked so that readings taken before the switch do not stay on
        /// screen or go into the next log row.
        /// </summary>
        private void chkEnablePwm_CheckedChanged(object sender, EventArgs e)
        {
            EnablePwm = chkEnablePwm.Checked;
            txtHeater1Pwm.Text = "";
            txtHeater2Pwm.Text = "";
        }

        private void chkEnableGain_CheckedChanged(object sender, EventArgs e)
        {
            EnableGain = chkEnableGain.Checked;
        }

        /// <summary>
        /// SensorParameters fills the two get command words and a type word through ref for the
        /// chosen name. Only the exact word "float" selects the float radio button; anything else,
        /// including an empty word, selects int. Both words are left-padded with zeros to eight
        /// characters before display, so "1A3" becomes "000001A3".
        /// </summary>
        private void cbParamName_SelectedIndexChanged(object sender, EventArgs e)
        {
            SensorParameters param = new SensorParameters();
            string getCmdWord1 = "", getCmdWord2 = "", defCmdWord1 = "";
            param.GetParams((string)cbParamName.SelectedItem, ref getCmdWord1, ref getCmdWord2, ref defCmdWord1);
            if (defCmdWord1=="float")
                rbSPFloat.Checked = true;
            else
                rbSPInt.Checked = true;
            InitSPWord1(getCmdWord1.PadLeft(8, '0'));
            InitSPWord2(getCmdWord2.PadLeft(8,'0'));
        }

        /// <summary>
        /// Every out value is given a default first because C# requires ref arguments to be
        /// definitely assigned before the call.
        /// </summary>
        private void InitDiaphragmTest()
        {
            bool autoZero = true;
            uint currentTemperature1 = 0, currentTemperature2 = 0;
            bool blockValveOpen = true, outputPWM = true;
            float requestedTemp1 = 0.0f, requestedTemp2 = 0.0f, settleTime = 0.0f;
            uint sampleTime = 0, dwellTime = 0, numberOfPoints = 0;

            // The sweep read is only attempted on non-legacy cards that report at least version
            // 00.09.02.
            if (!chkLegacySensorEnabled.Checked)
            {
                if (sensorVersion >= version00_09_02)
                {
                    cmds.GetDiagnosticSweepData(sensor, ref autoZero, ref currentTemperature1, ref currentTemperature2,
                        ref blockValveOpen, ref outputPWM, ref requestedTemp1, ref requestedTemp2, ref settleTime,
                        ref sampleTime, ref dwellTime, ref numberOfPoints);
                }
            }
        }

        /// <summary>
        /// Returns true for exactly two comm types, BECHOFF_PCI and ANYBUS_PCI, and false for all
        /// others.
        /// </summary>
        private bool DeviceNetSelected(Constants.CommTypes commType)
        {
            if (commType == Constants.CommTypes.BECHOFF_PCI || commType == Constants.CommTypes.ANYBUS_PCI)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Does a linear search of the parallel weight, gamma and name arrays by index. The first
        /// entry whose weight and gamma both equal the arguments exactly wins, and an empty string
        /// comes back when nothing matches. The foreach variable itself is never read; i walks the
        /// arrays instead. The loop length follows gasWeightList, so the gamma and name arrays must
        /// be at least that long.
        /// </summary>
        private string InitializeGasName(float weight, float gamma)
        {
            string gasName = "";
            int i = 0;
            foreach (float gasWeight in gasWeightList)
            {
                if (weight == gasWeightList[i] && gamma == gasGammaList[i])
                {
                    gasName = gasNameList[i];
                    break;
                }
                i++;
            }
            return gasName;
        }

        /// <summary>
        /// Names, weights and gammas are read as three separate node lists. Index i lines up across
        /// the arrays only if every gas element has all three children in the same document order.
        /// Combo box items are added, not replaced, so a second call would list every gas twice.
        /// </summary>
        private void InitializeGasConstants()
        {
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops the document from fetching external DTDs or entities while
            // it loads.
            doc.XmlResolver = null;
            // The file is read from the application's startup folder. XmlDocument.Load throws if
            // the file is missing or is not well-formed XML.
            doc.Load(Application.StartupPath + "\\GasConstants.xml");
            XmlNode DocumentElement = doc.DocumentElement;
            XmlNodeList nodes = DocumentElement.SelectNodes("/gas_constants/gas/name");
            gasNameList = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                gasNameList[i] = nodes[i].InnerText;
                cbCarrier.Items.Add(nodes[i].InnerText);
                cbPrecursor.Items.Add(nodes[i].InnerText);
            }

            XmlNodeList weightNodes = DocumentElement.SelectNodes("/gas_constants/gas/weight");
            gasWeightList = new float[weightNodes.Count];
            for (int i = 0; i < weightNodes.Count; i++)
            {
                // Convert.ToSingle parses with the current culture and throws FormatException on
                // text that is not a number.
                gasWeightList[i] = Convert.ToSingle(weightNodes[i].InnerXml);
            }
            XmlNodeList gammaNodes = DocumentElement.SelectNodes("/gas_constants/gas/gamma");
            gasGammaList = new float[weightNodes.Count];
            for (int i = 0; i < gammaNodes.Count; i++)
            {
                gasGammaList[i] = Convert.ToSingle(gammaNodes[i].InnerXml);
            }
        }

        /// <summary>
        /// The null check lets this run before cmds is assigned. On ANYBUS_PCI nothing is cleared,
        /// which matches the charts and tabs that the fieldbus paths leave out.
        /// </summary>
        private void InitializeQuadData()
        {
            if (cmds != null)
            {
                if (cmds.CommType != Constants.CommTypes.ANYBUS_PCI)
                {
                    txtFreq1.Text = ""; txtFreq2.Text = ""; txtFreq3.Text = ""; txtFreq4.Text = ""; txtFreq5.Text = ""; txtFreq6.Text = "";
                    txtFreq7.Text = ""; txtFreq8.Text = ""; txtFreq9.Text = ""; txtFreq10.Text = ""; txtFreq11.Text = "";
                    txtAmp1.Text = ""; txtAmp2.Text = ""; txtAmp3.Text = ""; txtAmp4.Text = ""; txtAmp5.Text = ""; txtAmp6.Text = "";
                    txtAmp7.Text = ""; txtAmp8.Text = ""; txtAmp9.Text = ""; txtAmp10.Text = ""; txtAmp11.Text = "";
                    ChartQuadInitialize();
                }
            }
        }

        /// <summary>
        /// Splitting on '.' and ' ' turns each version into tokens. The card string uses tokens 3
        /// to 5 and the base string uses tokens 0 to 2, each packed as a*1000000 + b*1000 + c.
        /// Tokens 00, 09, 02 give 9002, so each part must stay below 1000 for the order to hold. A
        /// string with too few tokens throws IndexOutOfRangeException, and a non-numeric token
        /// throws FormatException.
        /// </summary>
        private bool CheckFirmwareVersion(string sensorString)
        {
            string[] versionParts;
            bool rtn = true;
            versionParts = sensorString.Split(new Char[] { '.', ' ' });
            sensorVersion = Convert.ToInt32(versionParts[3]) * 1000000 + Convert.ToInt32(versionParts[4]) * 1000 + Convert.ToInt32(versionParts[5]);
            int sensorCompatibleVersion;
            versionParts = sensorBaseString.Split(new Char[] { '.', ' ' });
            sensorCompatibleVersion = Convert.ToInt32(versionParts[0]) * 1000000 + Convert.ToInt32(versionParts[1]) * 1000 + Convert.ToInt32(versionParts[2]);

            // An older card only raises a Yes/No prompt, and answering No makes the method return
            // false. sensorVersion is stored, and CheckFirmwareCompatibility runs, whatever the
            // answer.
            if (sensorVersion < sensorCompatibleVersion)
            {
                string sMessage = "Possible incompatibility problem with controller and/or sensor card.\n" +
                "Sensor card version is \"" + sensorString + "\" and should be greater than 00.09.00.\n" +
                "\n" +
                "Press 'Yes' to continue, 'No' to exit\n";

                string sCaption = "Version Error";
                if (MessageBox.Show(sMessage, sCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    rtn = true;
                else
                    rtn = false;
            }
            CheckFirmwareCompatibility(sensorVersion);
            return rtn;
        }

        /// <summary>
        /// Both branches compare against version constants in the same packed form that
        /// CheckFirmwareVersion produces. Legacy cards unlock gain at version2_7_16, std error at
        /// version2_7_18 and PWM at version3_0_0. Other cards unlock all of these together at
        /// version00_09_00, and add depth at version00_09_19 and the combined setpoint read at
        /// version01_00_00.
        /// </summary>
        private void CheckFirmwareCompatibility(int version)
        {
            if (chkLegacySensorEnabled.Checked)
            {
                chkEnableGain.Enabled = version >= version2_7_16 ? true : false;
                lblGain.Enabled = version >= version2_7_16 ? true : false;
                numDrive.Enabled = version >= version2_7_16 ? true : false;

                // Setting Checked raises chkEnableGain_CheckedChanged only when the value actually
                // changes. The explicit assignment on the next line keeps EnableGain in step in
                // either case.
                if (version < version2_7_16)
                    chkEnableGain.Checked = false;
                EnableGain = chkEnableGain.Checked;

                lblStdError.Enabled = version >= version2_7_18 ? true : false;
                txtStdError.Enabled = version >= version2_7_18 ? true : false;
                chkEnablePwm.Enabled = version >= version3_0_0 ? true : false;
                chkEnableTestPwm.Enabled = version >= version3_0_0 ? true : false;

                // Legacy cards never get the diaphragm test tab.
                if (tcData.TabPages.Contains(tabDiaphragmTest))
                    tcData.TabPages.Remove(tabDiaphragmTest);

                chkEnablePwm.Visible = true;
            }
            else
            {
                chkEnablePwm.Enabled = version >= version00_09_00 ? true : false;
                chkEnableTestPwm.Enabled = version >= version00_09_00 ? true : false;
                chkEnableGain.Enabled = version >= version00_09_00 ? true : false;
                lblGain.Enabled = version >= version00_09_00 ? true : false;
                numDrive.Enabled = version >= version00_09_00 ? true : false;

                if (version < version00_09_00)
                    chkEnableGain.Checked = false;
                EnableGain = chkEnableGain.Checked;

                lblStdError.Enabled = version >= version00_09_00 ? true : false;
                txtStdError.Enabled = version >= version00_09_00 ? true : false;
                chkEnablePwm.Enabled = version >= version00_09_00 ? true : false;
                chkEnableTestPwm.Enabled = version >= version00_09_00 ? true : false;

                // The tab is added only for Test users. When the version is below version00_09_02
                // or a fieldbus type is in use, this branch leaves the tab as it was. For
                // fieldbus, CheckDeviceNet removes it afterwards in InitializeSensorCard.
                if (version >= version00_09_02 && !DeviceNetSelected(commType))
                {
                    if (user.Test)
                    {
                        if (!tcData.TabPages.Contains(tabDiaphragmTest))
                            tcData.TabPages.Add(tabDiaphragmTest);
                    }
                    else
                    {
                        if (tcData.TabPages.Contains(tabDiaphragmTest))
                            tcData.TabPages.Remove(tabDiaphragmTest);
                    }
                }

                if (version >= version00_09_00)
                {
                    // On these cards PWM can no longer be toggled. Checking the box raises
                    // chkEnablePwm_CheckedChanged if the value changes, which sets EnablePwm and
                    // blanks both PWM boxes.
                    chkEnablePwm.Visible = false;
                    chkEnablePwm.Checked = true;
                }
                else
                    chkEnablePwm.Visible = true;

                // The depth controls follow the gain checkbox only at this moment.
                // chkEnableGain_CheckedChanged updates EnableGain alone, so a later gain toggle
                // does not re-gate depth.
                lblDepth.Enabled = version >= version00_09_19 && chkEnableGain.Checked ? true : false;
                numDepth.Enabled = version >= version00_09_19 && chkEnableGain.Checked ? true : false;

                // This is set only in the non-legacy branch, so legacy cards keep whatever value
                // it held before.
                setpoint1And2Enabled = version >= version01_00_00 ? true : false;
            }
        }

        /// <summary>
        /// Strips the sweep, 11-point, test PWM, sensor parameter and diaphragm tabs and hides
        /// tracking for the two PCI fieldbus types. It reads cmds.CommType directly rather than the
        /// commType field.
        /// </summary>
        private void CheckDeviceNet()
        {
            if ((cmds.CommType == Constants.CommTypes.ANYBUS_PCI) ||
                (cmds.CommType == Constants.CommTypes.BECHOFF_PCI))
            {
                tcData.TabPages.Remove(tabSweep);
                tcData.TabPages.Remove(tab11Points);
                tcParameters.TabPages.Remove(tabTestPwm);
                tcParameters.TabPages.Remove(tabSensorParam);
                tcData.TabPages.Remove(tabSensorParams);
                tcData.TabPages.Remove(tabDiaphragmTest);
                chkEnableTracking.Visible = false;
            }
        }

        /// <summary>
        /// When the version query fails, the method shows an error, unchecks the composer box and
        /// returns false. Otherwise rtn stays true even if the version prompt is declined; in that
        /// case only the composer box is unchecked. On acceptance it enables the groups and loads
        /// card values into the controls. Each value is copied only when its get call succeeds, so
        /// a failed read leaves the control unchanged.
        /// </summary>
        private bool InitializeSensorCard()
        {
            bool rtn = true;
            ErrorCount = 0;
            string version = "";
            txtSensorVersion.Text = "";

            if (cmds.Version(sensor, ref version))
            {
                rtn = true;
                sensorPage.Text = "Sensor " + sensor + " Enabled";
                txtSensorVersion.Text = version;

                if (CheckFirmwareVersion(txtSensorVersion.Text))
                {
                    CheckDeviceNet();
                    chkComposerEnabled.Text = "Sensor Enabled";
                    chkComposerEnabled.BackColor = Color.LimeGreen;

                    grpData.Enabled = true;
                    grpParameters.Enabled = true;
                    grpTracking.Enabled = true;

                    previousSample = 256;
                    sampleNumber = 256;

                    float setpoint1;
                    float setpoint2;
                    bool heaterOn;
                    float gamma = 0.0f, weight = 0.0f;
                    float h_i = 0.0f, h_p = 0.0f, h_d = 0.0f;

                    setpoint1 = 0.0f;
                    setpoint2 = 0.0f;
                    heaterOn = true;

                    // CheckFirmwareVersion has just set setpoint1And2Enabled, so the choice
                    // between one combined read and two separate reads follows the current card's
                    // version.
                    if (setpoint1And2Enabled)
                    {
                        if (cmds.GetSetpointTemp(sensor, ref setpoint1, ref setpoint2))
                        {
                            // Assigning a decimal outside the up/down's Minimum to Maximum range
                            // throws ArgumentOutOfRangeException.
                            numSetpoint1.Value = (decimal)setpoint1;
                            numSetpoint2.Value = (decimal)setpoint2;
                        }
                    }
                    else
                    {
                        if (cmds.GetSetpointTemp1(sensor, ref setpoint1))
                            numSetpoint1.Value = (decimal)setpoint1;
                        if (cmds.GetSetpointTemp2(sensor, ref setpoint2))
                            numSetpoint2.Value = (decimal)setpoint2;
                    }

                    // weight and gamma are reused for carrier and precursor. A failed precursor
                    // read leaves the carrier value in the local, but that value is never written
                    // to a control.
                    if (cmds.GetCarrierMoleWeight(sensor, ref weight))
                        numCarrierMoleWeight.Value = (decimal)weight;

                    if (cmds.GetCarrierGamma(sensor, ref gamma))
                        numCarrierGamma.Value = (decimal)gamma;

                    if (cmds.GetPrecursorMoleWeight(sensor, ref weight))
                        numPrecursorMoleWeight.Value = (decimal)weight;

                    if (cmds.GetPrecursorGamma(sensor, ref gamma))
                        numPrecursorGamma.Value = (decimal)gamma;

                    // Gas names are looked up from the up/down values rather than the raw card
                    // values. After a failed read, the lookup uses whatever the control already
                    // held, and a miss leaves the combo text empty.
                    cbCarrier.Text = InitializeGasName((float)numCarrierMoleWeight.Value, (float)numCarrierGamma.Value);
                    cbPrecursor.Text = InitializeGasName((float)numPrecursorMoleWeight.Value, (float)numPrecursorGamma.Value);

                    int sample = 0;
                    int freq = 0;
                    uint badPointControl = 0;
                    float tempInterval = 0, tempCoef = 0, tempError = 0;

                    // The card is switched to S0OriginalBits for these reads and back to
                    // S0DataBits afterwards. The NewS0CmdEnabled value set here decides whether
                    // the heater gains are read below, so the order of these calls matters.
                    SetS0Type(S0OriginalBits);
                    // Only badPointControl is used: a nonzero value turns tracking on. The other
                    // outputs are discarded.
                    if (cmds.GetCurrentData(sensor, ref badPointControl, ref tempCoef, ref tempInterval, ref tempError, ref sample, ref freq))
                    {
                        if (badPointControl == 0)
                            chkEnableTracking.Checked = false;
                        else
                            chkEnableTracking.Checked = true;
                    }

                    if (!NewS0CmdEnabled)
                    {
                        if (cmds.GetHeater1DerivativeGain(sensor, ref h_d))
                            numHeater1DGain.Value = (decimal)h_d;
                        if (cmds.GetHeater1IntegralGain(sensor, ref h_i))
                            numHeater1IGain.Value = (decimal)h_i;
                        if (cmds.GetHeater1ControllerGain(sensor, ref h_p))
                            numHeater1PGain.Value = (decimal)h_p;

                        if (cmds.GetHeater2DerivativeGain(sensor, ref h_d))
                            numHeater2DGain.Value = (decimal)h_d;
                        if (cmds.GetHeater2IntegralGain(sensor, ref h_i))
                            numHeater2IGain.Value = (decimal)h_i;
                        if (cmds.GetHeater2ControllerGain(sensor, ref h_p))
                            numHeater2PGain.Value = (decimal)h_p;
                    }

                    // heaterOn is reused for both heaters and reaches a checkbox only when its
                    // read succeeds.
                    if (cmds.Heater1State(sensor, ref heaterOn))
                        chkHeater1Enabled.Checked = heaterOn;
                    
                    if (cmds.Heater2State(sensor, ref heaterOn))
                        chkHeater2Enabled.Checked = heaterOn;

                    SetS0Type(S0DataBits);
                    // Depth is pushed from the current up/down value only for versions up to and
                    // including version01_01_00.
                    if (sensorVersion <= version01_01_00)
                        cmds.SetDepth(sensor, (int)numDepth.Value, sensorVersion);

                    bool result = false;
                    // The return value is ignored. result starts false, and whatever it holds
                    // afterwards sets the checkbox and the visibility of the calibrate and reset
                    // buttons.
                    cmds.GetAllowUserZero(sensor, ref result);
                    chkAllowUserZero.Checked = result;  
                    btnCalibrate.Visible = result;
                    btnResetReference.Visible = result;
                }
                else
                {
                    chkComposerEnabled.Checked = false;
                }
            }
            else
            {
                rtn = false;
                chkComposerEnabled.Checked = false;
                string msg = "Can not initialize sensor card " + sensor + "\nMake sure sensor card " + sensor + " is installed properly.";
                string messageBoxCaption = "Sensor Card Error";
                MessageBox.Show(msg, messageBoxCaption);
            }
            return rtn;
        }

        /// <summary>
        /// Sends an S0 bit mask to the card. InitializeSensorCard calls it in pairs: first to read
        /// with the original bits, then to restore the data bits.
        /// </summary>
        private void SetS0Type(uint s0mask)
        {
            if (cmds.SetS0Bits(sensor, s0mask))
            {
                // NewS0CmdEnabled follows the BitPattern bit of the mask. It changes only when the
                // card accepts the mask, so a failed write leaves the previous mode in force.
                NewS0CmdEnabled = Convert.ToBoolean(s0mask & Constants.S0Bits.BitPattern);
            }
        }

        /// <summary>
        /// Fixes the X axis at 0 with a step of 50 and takes the Y limits from the up/downs. The
        /// series is refilled with chartIndexMax zero points at x = 0 .. chartIndexMax-1. It then
        /// cross-limits the up/downs: with min 0 and max 10, max cannot go below 0.1 and min cannot
        /// go above 9.9.
        /// </summary>
        private void ChartAmplitudeInitialize()
        {
            chartAmplitude.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartAmplitude.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Interval = 5;
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Minimum = (double)numAmplitudeYAxisMin.Value;
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Maximum = (double)numAmplitudeYAxisMax.Value;

            chartAmplitude.Series["Amplitude"].Points.Clear();
            for (int i = 0; i < chartIndexMax; i++)
            {
                chartAmplitude.Series["Amplitude"].Points.AddXY(i, 0);
            }
            numAmplitudeYAxisMax.Minimum = numAmplitudeYAxisMin.Value + (decimal)0.1;
            numAmplitudeYAxisMin.Maximum = numAmplitudeYAxisMax.Value - (decimal)0.1;
        }

        /// <summary>
        /// Keeps the 0.1 gap and sets the Y step to a tenth of the span, so min 0 and max 20 give a
        /// step of 2. This replaces the fixed step of 5 set at initialisation.
        /// </summary>
        private void numAmplitudeYAxisMax_ValueChanged(object sender, EventArgs e)
        {
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Maximum = (double)numAmplitudeYAxisMax.Value;
            numAmplitudeYAxisMin.Maximum = numAmplitudeYAxisMax.Value - (decimal)0.1;
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Interval = (double)((numAmplitudeYAxisMax.Value-numAmplitudeYAxisMin.Value) / 10);
        }

        /// <summary>
        /// Mirrors the max handler. Raising the minimum lifts the max up/down's floor and
        /// recomputes the Y step from the new span.
        /// </summary>
        private void numAmplitudeYAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Minimum = (double)numAmplitudeYAxisMin.Value;
            numAmplitudeYAxisMax.Minimum = numAmplitudeYAxisMin.Value + (decimal)0.1;
            chartAmplitude.ChartAreas["ChartArea"].AxisY.Interval = (double)((numAmplitudeYAxisMax.Value - numAmplitudeYAxisMin.Value) / 10);
        }

        /// <summary>
        /// On ANYBUS_PCI the chart and time label are skipped, but the graph event is still raised
        /// for every comm type. "hh" is a 12-hour clock with no AM/PM marker.
        /// </summary>
        public void WriteAmplitude(float amplitude)
        {
            if (cmds.CommType != Constants.CommTypes.ANYBUS_PCI)
            {
                lblAmplitudeTime.Text = DateTime.Now.ToString("hh:mm:ss");
                ChartPoint(chartAmplitude, "Amplitude", amplitude);
            }
            OnGraphAmplitude(new GraphEventArgs(0, amplitude));
        }

        /// <summary>
        /// A right press over a data point shows that point's Y value to four decimals, just above
        /// the cursor. HitTest reports PointIndex -1 when the press misses every point, and then
        /// nothing is shown.
        /// </summary>
        private void chartAmplitude_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                HitTestResult result = chartAmplitude.HitTest(e.X, e.Y);
                if (result.PointIndex != -1)
                {
                    txtAmplitudeMouseValue.Text = chartAmplitude.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    txtAmplitudeMouseValue.Location = new Point(e.X, e.Y - txtAmplitudeMouseValue.Height);
                    txtAmplitudeMouseValue.Visible = true;
                }
            }
        }

        /// <summary>
        /// Releasing the right button hides the value box that MouseDown showed.
        /// </summary>
        private void chartAmplitude_MouseUp(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                txtAmplitudeMouseValue.Visible = false;
            }
        }

        private void btnAmplitudeAutoScale_Click(object sender, EventArgs e)
        {
            // The Y value of point 0 is the only value taken from the chart. This throws if the
            // series has no points, for example if chartIndexMax was 0 at initialisation.
            AmplitudeAutoScale((decimal)chartAmplitude.Series["Amplitude"].Points[0].YValues[0]);
        }

        /// <summary>
        /// Hands the amplitude up/downs to ChartAutoScale along with the fixed arguments 4 and 0.1.
        /// </summary>
        private void AmplitudeAutoScale(decimal amp)
        {
            ChartAutoScale(amp, numAmplitudeYAxisMax, numAmplitudeYAxisMin,
                4, (decimal)0.1);
        }

        /// <summary>
        /// Works like the amplitude set-up, but zero-fills both concentration series with
        /// chartIndexMax points each.
        /// </summary>
        private void ChartConcentrationInitialize()
        {
            chartConcentration.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartConcentration.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartConcentration.ChartAreas["ChartArea"].AxisY.Interval = 5;
            chartConcentration.ChartAreas["ChartArea"].AxisY.Minimum = (double)numConcentrationYAxisMin.Value;
            chartConcentration.ChartAreas["ChartArea"].AxisY.Maximum = (double)numConcentrationYAxisMax.Value;

            chartConcentration.Series["Concentration1"].Points.Clear();
            chartConcentration.Series["Concentration2"].Points.Clear();

            for (int i = 0; i < chartIndexMax; i++)
            {
                chartConcentration.Series["Concentration1"].Points.AddXY(i, 0);
                chartConcentration.Series["Concentration2"].Points.AddXY(i, 0);
            }
            numConcentrationYAxisMax.Minimum = numConcentrationYAxisMin.Value + (decimal)0.1;
            numConcentrationYAxisMin.Maximum = numConcentrationYAxisMax.Value - (decimal)0.1;
        }

        /// <summary>
        /// Keeps the concentration min at least 0.1 below the max and sets the Y step to a tenth of
        /// the span.
        /// </summary>
        private void numConcentrationYAxisMax_ValueChanged(object sender, EventArgs e)
        {
            chartConcentration.ChartAreas["ChartArea"].AxisY.Maximum = (double)numConcentrationYAxisMax.Value;
            numConcentrationYAxisMin.Maximum = numConcentrationYAxisMax.Value - (decimal)0.1;
            chartConcentration.ChartAreas["ChartArea"].AxisY.Interval = (double)((numConcentrationYAxisMax.Value - numConcentrationYAxisMin.Value) / 10);
        }

        /// <summary>
        /// Mirror of the max handler for the concentration chart's lower limit.
        /// </summary>
        private void numConcentrationYAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartConcentration.ChartAreas["ChartArea"].AxisY.Minimum = (double)numConcentrationYAxisMin.Value;
            numConcentrationYAxisMax.Minimum = numConcentrationYAxisMin.Value + (decimal)0.1;
            chartConcentration.ChartAreas["ChartArea"].AxisY.Interval = (double)((numConcentrationYAxisMax.Value - numConcentrationYAxisMin.Value) / 10);
        }

        /// <summary>
        /// Only Concentration1 is plotted here. As with amplitude, the chart update is skipped on
        /// ANYBUS_PCI, but the event is always raised.
        /// </summary>
        public void WriteConcentration(float concen)
        {
            if (cmds.CommType != Constants.CommTypes.ANYBUS_PCI)
            {
                lblConcentrationTime.Text = DateTime.Now.ToString("hh:mm:ss");
                ChartPoint(chartConcentration, "Concentration1", concen);
            }
            OnGraphConcentration(new GraphEventArgs(0, concen));
        }

        /// <summary>
        /// Works like the amplitude right-click readout, but reads the point from whichever series
        /// was hit.
        /// </summary>
        private void chartConcentration_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                HitTestResult result = chartConcentration.HitTest(e.X, e.Y);
                if (result.PointIndex != -1)
                {
                    txtConcentrationMouseValue.Text = chartConcentration.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    txtConcentrationMouseValue.Location = new Point(e.X, e.Y - txtConcentrationMouseValue.Height);
                    txtConcentrationMouseValue.Visible = true;
                }
            }
        }
        
        private void chartConcentration_MouseUp(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                txtConcentrationMouseValue.Visible = false;
            }
        }

        /// <summary>
        /// Autoscaling is based on point 0 of Concentration1 only; Concentration2 plays no part.
        /// </summary>
        private void btnConcentrationAutoScale_Click(object sender, EventArgs e)
        {
            ConcentrationAutoScale((decimal)chartConcentration.Series["Concentration1"].Points[0].YValues[0]);
        }

        /// <summary>
        /// Hands the concentration up/downs to ChartAutoScale with the same fixed arguments used
        /// for amplitude.
        /// </summary>
        private void ConcentrationAutoScale(decimal concentration)
        {
            ChartAutoScale(concentration, numConcentrationYAxisMax, numConcentrationYAxisMin,
                4, (decimal)0.1);
        }
    }
}
