/*
 * Turns changes in the SensorControl's settings controls (setpoints, gain, depth, temperature
 * thresholds, heaters, user zero, tracking and a raw service parameter) into calls on cmds for the
 * card numbered by sensor. Most of these changes also append a short comma-separated entry to
 * eventMessages. The gain and depth boxes share one cycle: Enter remembers the last accepted
 * value, ValueChanged sends only while the box has focus, Leave sends if the value moved, a
 * rejected send paints the box Tomato, and a click on a Tomato box restores the remembered value.
 * The service-parameter controls keep four byte boxes and a value box in step with two eight-digit
 * hex text words and send them as one raw message. Load hides several tab pages and builds the
 * per-row control arrays that enabling communication later fills with parameter names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using System.Windows.Forms.DataVisualization.Charting;
using Nortadex.Composer.Commands;
using System.Xml.Serialization;
using System.Globalization;
using Nortadex.Utilities.Logger;

namespace Nortadex.Composer.MultiSensor
{
    public partial class SensorControl : UserControl
    {
        #region Setpoint
        
        #region Transmitters
        /// <summary>
        /// Sends both setpoint temperatures in one call and reports whether it went through. The
        /// pair is only sent when its sum lies in 30 to 68 inclusive: 20 and 15 sum to 35 and are
        /// sent, while 40 and 35 sum to 75 and give false with no call and no box coloured. A call
        /// the card rejects gives false and paints only numSetpoint1 Tomato. With cmds null nothing
        /// is sent or logged and the result stays true.
        /// </summary>
        private bool XmitSetpoint()
        {
            bool bSuccess = true;

            this.Cursor = Cursors.WaitCursor;

            //check temperature range
            decimal temp1 = numSetpoint1.Value;
            decimal temp2 = numSetpoint2.Value;

            if (cmds != null)
            {
                // The entry is logged before the range check, so an out-of-range pair is still
                // recorded.
                eventMessages += "Setpoint Temp," + numSetpoint1.Value + " / " + numSetpoint2.Value + ",";

                if ((temp1 + temp2 >= 30) && (temp1 + temp2 <= 68))
                {
                    if (!cmds.SetSetpointTemp(sensor, (float)numSetpoint1.Value, (float)numSetpoint2.Value))
                    {
                        bSuccess = false;
                        numSetpoint1.BackColor = Color.Tomato;
                    }
                }
                else
                {
                    bSuccess = false;
                }
            }

            this.Cursor = Cursors.Arrow;

            return bSuccess;
        }
        #endregion
        #endregion

        #region Drive
        /// <summary>
        /// Sends only while the box has focus, so a value assigned in code while another control
        /// holds focus doesn't reach the card; a user's spin or typed change is sent at once.
        /// </summary>
        private void numDrive_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            if (num.Focused)
                XmitDrive();
        }

        /// <summary>
        /// Save the original value when selecting the control
        /// This is used to restore the original value if the transmitter fails
        /// </summary>
        private decimal originalGainValue = new decimal(100);

        /// <summary>
        /// Compares against the value captured on Enter, so leaving after a change sends the gain
        /// again even if ValueChanged already sent it while focused; leaving with the value
        /// unchanged sends nothing.
        /// </summary>
        private void numDrive_Leave(object sender, EventArgs e)
        {
            if (originalGainValue != numDrive.Value)
                XmitDrive();
        }

        /// <summary>
        /// The cast to int drops the fraction, so 45.7 is sent as 45. A rejected value turns the
        /// box Tomato, and that colour is what numDrive_Enter and numDrive_Click test to keep and
        /// restore the last accepted value; nothing here sets the colour back after a later
        /// success.
        /// </summary>
        private void XmitDrive()
        {
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Gain," + numDrive.Value + ",";

                if (!cmds.SetDrive(sensor, (int)numDrive.Value))
                {
                    numDrive.BackColor = Color.Tomato;
                }
            }

            this.Cursor = Cursors.Arrow;
        }

        private void numDrive_Enter(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            // While the box is Tomato the remembered value is kept, so re-entering after a
            // rejected send doesn't replace the last accepted gain with the rejected one.
            if (num.BackColor != Color.Tomato)
            {
                originalGainValue = num.Value;
            }
        }

        /// <summary>
        /// Restore the original if not accepted value by hardware
        /// Change GainBox color back to white
        /// </summary>
        private void numDrive_Click(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            if (num.BackColor == Color.Tomato)
            {
                // Assigning Value raises ValueChanged; if the box counts as focused at that
                // moment, the restored value is sent to the card again through XmitDrive.
                num.Value = originalGainValue;
                num.BackColor = Color.White;
            }
        }
        #endregion
        #region Depth
        /// <summary>
        /// Same focus rule as numDrive_ValueChanged: only changes made while the box has focus are
        /// sent.
        /// </summary>
        private void numDepth_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            if (num.Focused)
                XmitDepth();
        }

        /// <summary>
        /// Save the original value when selecting the control
        /// This is used to restore the original value if the transmitter fails
        /// </summary>
        private decimal originalDepthValue = new decimal(100);

        /// <summary>
        /// Sends again on leaving only when the depth differs from the value captured on Enter.
        /// </summary>
        private void numDepth_Leave(object sender, EventArgs e)
        {
            if (originalDepthValue != numDepth.Value)
                XmitDepth();
        }

        /// <summary>
        /// Follows XmitDrive, but also passes sensorVersion to the card call; the int cast drops
        /// any fraction in the same way.
        /// </summary>
        private void XmitDepth()
        {
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Depth," + numDepth.Value + ",";

                if (!cmds.SetDepth(sensor, (int)numDepth.Value, sensorVersion))
                {
                    numDepth.BackColor = Color.Tomato;
                }
            }

            this.Cursor = Cursors.Arrow;
        }

        private void numDepth_Enter(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            // Keeps the last accepted depth while the box is marked as rejected, so numDepth_Click
            // can restore it.
            if (num.BackColor != Color.Tomato)
            {
                originalDepthValue = num.Value;
            }
        }

        /// <summary>
        /// Restore the original if not accepted value by hardware
        /// Change Depth box color back to white
        /// </summary>
        private void numDepth_Click(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            if (num.BackColor == Color.Tomato)
            {
                // As with gain, assigning Value raises ValueChanged, which sends the restored
                // depth if the box has focus then.
                num.Value = originalDepthValue;
                num.BackColor = Color.White;
            }
        }
        #endregion
        #region Temperature Threshold Alarms
        /// <summary>
        /// Unlike gain and depth there is no focus check: every change is sent at once, including
        /// values assigned in code by chkEnableTestPwm_CheckedChanged. The result of the set call
        /// is ignored, so a rejected threshold leaves no mark on the box.
        /// </summary>
        private void numTemp1Near_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Temperature 1 Near Threshold," + numTemp1Near.Value + ",";
                cmds.SetTemp1ThresholdNear(sensor, (float)numTemp1Near.Value);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same pattern as numTemp1Near_ValueChanged, for the At threshold.
        /// </summary>
        private void numTemp1At_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Temperature 1 At Threshold," + numTemp1At.Value + ",";
                cmds.SetTemp1ThresholdAt(sensor, (float)numTemp1At.Value);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same pattern as numTemp1Near_ValueChanged, for the Over threshold.
        /// </summary>
        private void numTemp1Over_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Temperature 1 Over Threshold," + numTemp1Over.Value + ",";
                cmds.SetTemp1ThresholdOver(sensor, (float)numTemp1Over.Value);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Checking only enables the test group; unchecking reads the three Temperature 1
        /// thresholds back from the card into their boxes.
        /// </summary>
        private void chkEnableTestPwm_CheckedChanged(object sender, EventArgs e)
        {
            grpTestPwm.Enabled = chkEnableTestPwm.Checked;

            if (!chkEnableTestPwm.Checked)
            {
                // if disable, then restore threshold alarms

                if (cmds != null)
                {
                    // val is shared by the three reads, but each assignment only follows its own
                    // successful read, so a failed read leaves its box as it was. Assigning a box
                    // raises its ValueChanged handler, which sends the value straight back to the
                    // card when it differs from what the box showed. A value outside the box's
                    // Minimum to Maximum makes the assignment throw.
                    float val = 0;

                    if (cmds.GetTemp1ThresholdAt(sensor, ref val))
                        numTemp1At.Value = (decimal)val;

                    if (cmds.GetTemp1ThresholdOver(sensor, ref val))
                        numTemp1Over.Value = (decimal)val;

                    if (cmds.GetTemp1ThresholdNear(sensor, ref val))
                        numTemp1Near.Value = (decimal)val;
                }
            }
        }

        /// <summary>
        /// The Temperature 2 handlers read the value from sender rather than a named box; otherwise
        /// they follow the Temperature 1 pattern, with no focus check and the result ignored.
        /// </summary>
        private void numTemp2Near_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Temperature 2 Near Threshold," + num.Value + ",";
                cmds.SetTemp2ThresholdNear(sensor, (float)num.Value);
            }

            this.Cursor = Cursors.Arrow;
        }

        private void numTemp2At_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Temperature 2 At Threshold," + num.Value + ",";
                cmds.SetTemp2ThresholdAt(sensor, (float)num.Value);
            }

            this.Cursor = Cursors.Arrow;
        }

        private void numTemp2Over_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            this.Cursor = Cursors.WaitCursor;

            if (cmds != null)
            {
                eventMessages += "Temperature 2 Over Threshold," + num.Value + ",";
                cmds.SetTemp2ThresholdOver(sensor, (float)num.Value);
            }

            this.Cursor = Cursors.Arrow;
        }
        #endregion
        #region Service Parameter

        /// <summary>
        /// Changes only how the four byte boxes display their values; the values themselves, and
        /// word 1, which is always built in hex, stay the same.
        /// </summary>
        private void rbSPDecimal_CheckedChanged(object sender, EventArgs e)
        {
            numSPByte1.Hexadecimal = false;
            numSPByte2.Hexadecimal = false;
            numSPByte3.Hexadecimal = false;
            numSPByte4.Hexadecimal = false;
        }

        /// <summary>
        /// The hex counterpart of rbSPDecimal_CheckedChanged: the same values, shown as hex digits.
        /// </summary>
        private void rbSPHex_CheckedChanged(object sender, EventArgs e)
        {
            numSPByte1.Hexadecimal = true;
            numSPByte2.Hexadecimal = true;
            numSPByte3.Hexadecimal = true;
            numSPByte4.Hexadecimal = true;
        }

        /// <summary>
        /// CheckedChanged is raised both when the button gains and when it loses its check, and
        /// this handler does the same either way. Word 2 is the value's float bits written most
        /// significant byte first: BitConverter gives them in machine order, so on a little-endian
        /// machine 1.0 comes out as 00 00 80 3F, and reading indexes 3 down to 0 writes 3F800000.
        /// </summary>
        private void rbSPFloat_CheckedChanged(object sender, EventArgs e)
        {
            byte[] word2bytes = new byte[9];

            // word 2 value (float)
            word2bytes = BitConverter.GetBytes((float)numSPValue.Value);
            txtSPWord2.Text = word2bytes[3].ToString("X2") + word2bytes[2].ToString("X2") + word2bytes[1].ToString("X2")
                + word2bytes[0].ToString("X2");

            numSPValue.DecimalPlaces = 6;
            // Setting Maximum to int.MaxValue pulls a larger value, such as 4000000000 left from
            // integer mode, down to 2147483647; the text above was built from the value before
            // that clamp.
            numSPValue.Minimum = int.MinValue;
            numSPValue.Maximum = int.MaxValue;
        }

        /// <summary>
        /// Like the float handler, this runs on both gaining and losing the check. Convert.ToInt64
        /// rounds halves to even (2.5 gives 2, 3.5 gives 4), and the result is reinterpreted as
        /// unsigned, so -1 becomes FFFFFFFF.
        /// </summary>
        private void rbSPInt_CheckedChanged(object sender, EventArgs e)
        {

            txtSPWord2.Text = ((uint)Convert.ToInt64(numSPValue.Value)).ToString("X8");
            numSPValue.DecimalPlaces = 0;
            // Setting Minimum to 0 raises a negative value to 0, while the text above still holds
            // the word built before that clamp.
            numSPValue.Minimum = 0;
            numSPValue.Maximum = 0xFFFFFFFF;
        }

        /// <summary>
        /// Word 1 is the four byte boxes as two uppercase hex digits each, first box first,
        /// whatever display mode is chosen: 1, 2, 171 and 255 give 0102ABFF. Convert.ToByte rounds
        /// a fractional value and throws outside 0 to 255.
        /// </summary>
        private void numSPByte_ValueChanged(object sender, EventArgs e)
        {
            txtSPWord1.Text =
                Convert.ToByte(numSPByte1.Value).ToString("X2") +
                Convert.ToByte(numSPByte2.Value).ToString("X2") +
                Convert.ToByte(numSPByte3.Value).ToString("X2") +
                Convert.ToByte(numSPByte4.Value).ToString("X2");
        }

        /// <summary>
        /// In float mode word 2 holds the single-precision bits; in any other mode it holds the
        /// value cut to uint. Both are written most significant byte first: in integer mode
        /// 305419896 gives bytes 78 56 34 12 on a little-endian machine and the text 12345678. The
        /// decimal-to-uint cast drops any fraction and throws for -1 or below.
        /// </summary>
        private void numSPValue_ValueChanged(object sender, EventArgs e)
        {
            byte[] word2Bytes;

            if (rbSPFloat.Checked)
            {
                word2Bytes = new byte[9];
                word2Bytes = BitConverter.GetBytes((float)numSPValue.Value);
                txtSPWord2.Text = word2Bytes[3].ToString("X2") + word2Bytes[2].ToString("X2") + word2Bytes[1].ToString("X2")
                    + word2Bytes[0].ToString("X2");
            }
            else
            {
                word2Bytes = new byte[9];
                word2Bytes = BitConverter.GetBytes((uint)numSPValue.Value);
                txtSPWord2.Text = word2Bytes[3].ToString("X2") + word2Bytes[2].ToString("X2") + word2Bytes[1].ToString("X2")
                    + word2Bytes[0].ToString("X2");
            }
        }

        /// <summary>
        /// Builds the nine-byte card message from the same fields the two words show: bytes 0 to 3
        /// come from the byte boxes in order, bytes 4 to 7 hold the value with its most significant
        /// byte first, and byte 8 stays 0. Bytes 1, 2, 3, 4 with a float value of 1.0 give 01 02 03
        /// 04 3F 80 00 00 00.
        /// </summary>
        private void btnSPSend_Click(object sender, EventArgs e)
        {
            byte[] msgBytes = new byte[9];
            byte[] word2Bytes = new byte[9];

            msgBytes[0] = Convert.ToByte(numSPByte1.Value);
            msgBytes[1] = Convert.ToByte(numSPByte2.Value);
            msgBytes[2] = Convert.ToByte(numSPByte3.Value);
            msgBytes[3] = Convert.ToByte(numSPByte4.Value);

            // The value is taken from numSPValue, not parsed from txtSPWord2, so an edit of word 2
            // only counts once its Leave handler has copied it into the box.
            if (rbSPFloat.Checked)
            {
                word2Bytes = BitConverter.GetBytes((float)numSPValue.Value);
                msgBytes[4] = word2Bytes[3];
                msgBytes[5] = word2Bytes[2];
                msgBytes[6] = word2Bytes[1];
                msgBytes[7] = word2Bytes[0];
            }
            else
            {
                word2Bytes = BitConverter.GetBytes((uint)numSPValue.Value);
                msgBytes[4] = word2Bytes[3];
                msgBytes[5] = word2Bytes[2];
                msgBytes[6] = word2Bytes[1];
                msgBytes[7] = word2Bytes[0];
            }

            cmds.SendSensorCardMsg(sensor, msgBytes);
        }

        private void txtSPWord1_Leave(object sender, EventArgs e)
        {
            // Left padding lets short input stand for a full word: ABC becomes 00000ABC, giving
            // bytes 0, 0, 10 and 188. Text longer than eight characters is not cut; only its first
            // eight characters are read.
            string sSPWord = txtSPWord1.Text.PadLeft(8, '0');

            InitSPWord1(sSPWord);
        }

        /// <summary>
        /// Reads the word as four hex pairs, the first pair into the first byte box. A character
        /// that isn't a hex digit makes byte.Parse throw FormatException, leaving the boxes set
        /// before it changed and the rest untouched.
        /// </summary>
        private void InitSPWord1(string value)
        {
            if (rbSPHex.Checked)
            {
                string hexStr = new string(new char[] { value[0], value[1] });
                numSPByte1.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                hexStr = new string(new char[] { value[2], value[3] });
                numSPByte2.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                hexStr = new string(new char[] { value[4], value[5] });
                numSPByte3.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                hexStr = new string(new char[] { value[6], value[7] });
                numSPByte4.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                // Word 1 is written in hex in decimal mode too (numSPByte_ValueChanged), so each
                // pair is read as hex here as well; only the byte boxes show decimal.
                string hexStr = new string(new char[] { value[0], value[1] });
                numSPByte1.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                hexStr = new string(new char[] { value[2], value[3] });
                numSPByte2.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                hexStr = new string(new char[] { value[4], value[5] });
                numSPByte3.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                hexStr = new string(new char[] { value[6], value[7] });
                numSPByte4.Value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
            }

        }

        /// <summary>
        /// Rebuilds the value box from the eight-digit word. The text is most significant byte
        /// first, so the first pair goes to index 3 and the last to index 0, restoring the order
        /// BitConverter reads on a little-endian machine: in float mode 3F800000 gives 1.0.
        /// </summary>
        private void InitSPWord2(string value)
        {
            if (rbSPFloat.Checked)
            {
                byte[] word2Bytes = new byte[4];
                string hexStr;

                hexStr = new string(new char[] { value[0], value[1] });
                word2Bytes[3] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                hexStr = new string(new char[] { value[2], value[3] });
                word2Bytes[2] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                hexStr = new string(new char[] { value[4], value[5] });
                word2Bytes[1] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                hexStr = new string(new char[] { value[6], value[7] });
                word2Bytes[0] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                // NaN, infinity and floats outside the box's range have no value in it: the box
                // keeps its value and word 2 shows that value again.
                float word2 = BitConverter.ToSingle(word2Bytes, 0);
                // The bounds are compared as float, and the upper one is exclusive: with Maximum
                // at int.MaxValue it rounds to 2147483648, so only floats below that are taken.
                if (word2 >= (float)numSPValue.Minimum && word2 < (float)numSPValue.Maximum)
                    numSPValue.Value = (decimal)word2;
                else
                    numSPValue_ValueChanged(numSPValue, EventArgs.Empty);
            }
            else
            {
                // Every 32-bit word fits the 0 to 0xFFFFFFFF range set by rbSPInt_CheckedChanged;
                // a word above whatever Maximum the box holds makes the assignment throw.
                byte[] word2Bytes = new byte[4];
                string hexStr;

                hexStr = new string(new char[] { value[0], value[1] });
                word2Bytes[3] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                hexStr = new string(new char[] { value[2], value[3] });
                word2Bytes[2] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                hexStr = new string(new char[] { value[4], value[5] });
                word2Bytes[1] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                hexStr = new string(new char[] { value[6], value[7] });
                word2Bytes[0] = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

                // The word is read back as unsigned, as integer mode sends it: FFFFFFFF gives
                // 4294967295.
                numSPValue.Value = (decimal)BitConverter.ToUInt32(word2Bytes, 0);
            }
            
        }

        private void txtSPWord2_Leave(object sender, EventArgs e)
        {
            // Same padding as word 1: 80 becomes 00000080, which gives 128 in integer mode.
            string sSPWord = txtSPWord2.Text.PadLeft(8, '0');

            InitSPWord2(sSPWord);
        }

        private void numSPByte_Enter(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            // Selects the first two characters of the box's text, so typing a new two-digit byte
            // replaces the old one.
            num.Select(0, 2);
        }

        #endregion
        #region User Zero
        /// <summary>
        /// The card is only told when the user changed the box, since a change made in code while
        /// another control holds focus fails the Focused test. The reset and calibrate buttons are
        /// shown or hidden only on such user changes, while the log entry is appended on every
        /// change.
        /// </summary>
        private void chkAllowUserZero_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowUserZero.Checked)
            {
                if (chkAllowUserZero.Focused)      // must be set by the user and not by the thread
                {
                    cmds.SetAllowUserZero(sensor, true);
                    btnResetReference.Visible = true;
                    btnCalibrate.Visible = true;
                }
                eventMessages += "Allow User Zero Enabled,,";
            }
            else
            {
                if (chkAllowUserZero.Focused)      // must be set by the user and not by the thread
                {
                    cmds.SetAllowUserZero(sensor, false);
                    btnResetReference.Visible = false;
                    btnCalibrate.Visible = false;
                }
                eventMessages += "Allow User Zero Disabled,,";
            }
        }
        #endregion

        /// <summary>
        /// Same focus rule as the user-zero box: only a user's change reaches the card, while every
        /// change is logged.
        /// </summary>
        private void chkHeater1Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHeater1Enabled.Checked)
            {
                if (chkHeater1Enabled.Focused)      // must be set by the user and not by the thread
                    cmds.Heater1Enable(sensor);
                eventMessages += "Heater 1 Enabled,,";
            }
            else
            {
                if (chkHeater1Enabled.Focused)      // must be set by the user and not by the thread
                    cmds.Heater1Disable(sensor);
                eventMessages += "Heater 1 Disabled,,";
            }
        }

        /// <summary>
        /// Heater 2 follows the heater 1 rules.
        /// </summary>
        private void chkHeater2Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHeater2Enabled.Checked)
            {
                if (chkHeater2Enabled.Focused)      // must be set by the user and not by the thread
                    cmds.Heater2Enable(sensor);
                eventMessages += "Heater 2 Enabled,,";
            }
            else
            {
                if (chkHeater2Enabled.Focused)      // must be set by the user and not by the thread
                    cmds.Heater2Disable(sensor);
                eventMessages += "Heater 2 Disabled,,";
            }
        }

        /// <summary>
        /// Unlike the other heater boxes there is no focus test, so a change made in code is sent
        /// to the card as well as a user's.
        /// </summary>
        private void chkSDCardHeaterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSdCardHeaterEnabled.Checked)
            {
                cmds.SetSDCardHeaterEnable(sensor);
                eventMessages += "Heater SD Card Enabled,,";
            }
            else
            {
                cmds.SetSDCardHeaterDisable(sensor);
                eventMessages += "Heater SD Card Disabled,,";
            }
        }

        private Utilities.ScreeDump.ScreenDump screenCaptureCntrl;

        private void btnAnnotation_Click(object sender, EventArgs e)
        {
            // Opens the annotation form without blocking and passes it this control; each click
            // opens a new form.
            frmAnnotation frmAnnotation = new frmAnnotation(this);

            frmAnnotation.Show();
        }


        private void SensorControl_Load(object sender, EventArgs e)
        {
            // Takes several tab pages out of their tab controls so they aren't shown.
            tcData.TabPages.Remove(tabSweep);
            tcData.TabPages.Remove(tab11Points);
            tcParameters.TabPages.Remove(tabTestPwm);
            tcParameters.TabPages.Remove(tabSensorParam);
            tcData.TabPages.Remove(tabSensorParams);
            tcData.TabPages.Remove(tabDiaphragmTest);

            grpTrack.Visible = false;

            InitializeGasConstants();

            // The five arrays are parallel: index i of each holds the enable box, parameter A and
            // B boxes, command combo and send button of row i+1, eighteen rows in all. They must
            // exist before communication is enabled, since chkComposerEnabled_CheckedChanged walks
            // spCmdCtrls.
            spEnabledCtrls = new CheckBox[] { chkSPEnabled1, chkSPEnabled2, chkSPEnabled3, chkSPEnabled4, chkSPEnabled5, chkSPEnabled6, chkSPEnabled7
                , chkSPEnabled8, chkSPEnabled9, chkSPEnabled10, chkSPEnabled11, chkSPEnabled12, chkSPEnabled13, chkSPEnabled14, chkSPEnabled15
                , chkSPEnabled16, chkSPEnabled17, chkSPEnabled18};

            spParmACtrls = new TextBox[] {txtSPParmA1, txtSPParmA2, txtSPParmA3, txtSPParmA4, txtSPParmA5,   txtSPParmA6, txtSPParmA7 
                , txtSPParmA8, txtSPParmA9, txtSPParmA10, txtSPParmA11, txtSPParmA12, txtSPParmA13, txtSPParmA14, txtSPParmA15
                , txtSPParmA16, txtSPParmA17, txtSPParmA18};

            spParmBCtrls = new TextBox[] {txtSPParmB1, txtSPParmB2, txtSPParmB3, txtSPParmB4, txtSPParmB5,   txtSPParmB6, txtSPParmB7 
                , txtSPParmB8, txtSPParmB9, txtSPParmB10, txtSPParmB11, txtSPParmB12, txtSPParmB13, txtSPParmB14, txtSPParmB15
                , txtSPParmB16, txtSPParmB17, txtSPParmB18};

            spCmdCtrls = new ComboBox[] { cbSPCmd1, cbSPCmd2, cbSPCmd3, cbSPCmd4, cbSPCmd5,   cbSPCmd6, cbSPCmd7 
                , cbSPCmd8, cbSPCmd9, cbSPCmd10, cbSPCmd11, cbSPCmd12, cbSPCmd13, cbSPCmd14, cbSPCmd15
                , cbSPCmd16, cbSPCmd17, cbSPCmd18};

            spSendCtrls = new Button[] { btnSPSend1, btnSPSend2, btnSPSend3, btnSPSend4, btnSPSend5, btnSPSend6, btnSPSend7
                , btnSPSend8, btnSPSend9, btnSPSend10, btnSPSend11, btnSPSend12, btnSPSend13, btnSPSend14, btnSPSend15
                , btnSPSend16, btnSPSend17, btnSPSend18};

            ChartConcentrationInitialize();
            ChartFrequencyInitialize();
            ChartTemperature1Initialize();
            ChartTemperature2Initialize();
            ChartTemperature1and2Initialize();
            ChartAmplitudeInitialize();
            ChartQuadInitialize();
            ChartSweepInitialize();
            ChartPWMInitialize();
        }

        /// <summary>
        /// Checking starts the data timer before the card is set up. The data file, parameter lists
        /// and diaphragm test are prepared only when InitializeSensorCard returns true. Whether or
        /// not that succeeds, the legacy-sensor box is disabled and the event is logged; unchecking
        /// stops the timer before DeinitializeSensorCard and enables the legacy box again.
        /// </summary>
        private void chkComposerEnabled_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;

            if (chkBox.Checked)
            {
                timerComposerData.Enabled = true;
                this.Cursor = Cursors.WaitCursor;

                if (InitializeSensorCard())
                {
                    if (SaveDataEnabled) 
                        InitializeDataStoreFile();

                    SensorParameters sensorParam = new SensorParameters();

                    List<string> paramNames = sensorParam.GetParamNames();

                    // An empty name list disables the name combo and every row combo and leaves
                    // their existing items in place; a non-empty list replaces the items in
                    // cbParamName and in each of the eighteen row combos.
                    if (paramNames.Count() != 0)        // don't fill in combo box if Xilinx version is old and no paramValues implemented
                    {
                        cbParamName.Items.Clear();
                        foreach (string param in paramNames)
                            cbParamName.Items.Add(param);
                    }
                    else
                        cbParamName.Enabled = false;

                    foreach (ComboBox cb in spCmdCtrls)
                    {
                        if (paramNames.Count() != 0)        // don't fill in combo box if Xilinx version is old
                        {
                            cb.Items.Clear();
                            foreach (string par in paramNames)
                                cb.Items.Add(par);
                        }
                        else
                            cb.Enabled = false;
                    }

                    InitDiaphragmTest();
                }
                this.Cursor = Cursors.Arrow;

                chkLegacySensorEnabled.Enabled = false;
                eventMessages += "Enable Comm to sensor card " + sensor;
            }
            else
            {
                timerComposerData.Enabled = false;
                DeinitializeSensorCard();
                chkLegacySensorEnabled.Enabled = true;
                eventMessages += "Disable Comm to sensor card " + sensor;

            }
        }

        private void chkEnableTracking_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;
            // The controller version is recomputed on every change from ControllerVersion, split
            // at dots and spaces. Tokens 3, 4 and 5 are combined into one number: tokens 1, 2 and
            // 3 give 1002003. A string with fewer than six tokens, or a non-numeric token among
            // those three, throws before anything is sent.
            string[] controlVersionNumbers = ControllerVersion.Split(new char[] { '.', ' ' });

            controlVersion = Convert.ToInt32(controlVersionNumbers[3]) * 1000000 + Convert.ToInt32(controlVersionNumbers[4]) * 1000
                + Convert.ToInt32(controlVersionNumbers[5]);

            if (chkBox.Checked)
            {
                // Below ctrlVersion0_3_31 the named tracking commands are used; otherwise a raw
                // eight-byte message is sent, and the start and stop messages differ only in byte
                // 3, which is 1 to start and 0 to stop.
                if (controlVersion < ctrlVersion0_3_31)
                    cmds.StartTracking(sensor);
                else
                {
                    byte[] bytesOut = new byte[8] { 0x49, 0x01, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00 };

                    cmds.SendSensorCardMsg(sensor, bytesOut);
                }

                chkEnableTracking.Text = "Tracking Enabled - sensor " + sensor;
                chkEnableTracking.BackColor = Color.LimeGreen;
                eventMessages += "Tracking Enabled,";
            }
            else
            {
                // The stop is sent only while communication is enabled; the box's text, colour and
                // log entry change either way.
                if (chkComposerEnabled.Checked)
                {
                    if (controlVersion < ctrlVersion0_3_31)
                        cmds.StopTracking(sensor);
                    else
                    {
                        byte[] bytesOut = new byte[8] { 0x49, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

                        cmds.SendSensorCardMsg(sensor, bytesOut);
                    }
                }

                chkEnableTracking.Text = "Tracking Disabled - sensor" + sensor;
                chkEnableTracking.BackColor = Color.Tomato;
                eventMessages += "Tracking Disabled,";
            }
        }

        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to calibrate sensor?", "Calibrate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // The zero command is sent and logged only when the user answers Yes.
            if (res == DialogResult.Yes)
            {
                cmds.ZeroFrequency(sensor);
                eventMessages += "Calibrate,";
            }
        }

        private void btnResetReference_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to reset reference of sensor?", "Reset Reference", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // The reset is sent and logged only when the user answers Yes.
            if (res == DialogResult.Yes)
            {
                cmds.ResetReference(sensor);
                eventMessages += "Reset Reference,";
            }
        }
    }
}
