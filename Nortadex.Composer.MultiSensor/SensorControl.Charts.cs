using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting; //To use charts
using System.IO;    //To write file.
using System.Diagnostics;   //Needed for Debug.Print
using Nortadex.Composer.Commands;
using Nortadex.Utilities.ScreeDump;  //To use screen copy to clipboard

namespace Nortadex.Composer.MultiSensor 
{
    public partial class SensorControl : System.Windows.Forms.UserControl
    {
        // Temperature1 Chart
        private void ChartTemperature1Initialize()
        {
            //set the chart area
            chartTemperature1.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartTemperature1.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Minimum = (double)numTemperature1YAxisMin.Value;
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Maximum = (double)numTemperature1YAxisMax.Value;
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature1YAxisMax.Value - numTemperature1YAxisMin.Value) / 10;
            
            chartTemperature1.Series["Temperature"].Points.Clear();
            
            //prefill the points with 0 since we don't did not receive any data yet
            for (int xValue = 0;xValue < chartIndexMax; xValue ++)
            {
                // One zero point is placed at each index up to chartIndexMax, so the X axis is
                // full before any data arrives.
                chartTemperature1.Series["Temperature"].Points.AddXY(xValue, 0);
            }

            // These limits keep the maximum at least 0.005 above the minimum, so the axis range
            // and the interval, which is the range divided by 10, both stay positive.
            numTemperature1YAxisMax.Minimum = numTemperature1YAxisMin.Value + (decimal)0.005;
            numTemperature1YAxisMin.Maximum = numTemperature1YAxisMax.Value - (decimal)0.005;
        }

        private void numTemperature1YAxisMax_ValueChanged(object sender, EventArgs e)
        {
            // Setting the other box's limit here can clamp that box's value, which raises its own
            // ValueChanged; the two handlers then update each other.
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Maximum = (double)numTemperature1YAxisMax.Value;
            numTemperature1YAxisMin.Maximum = numTemperature1YAxisMax.Value - (decimal)0.005;
            // The interval gives 10 grid divisions. Example: 20 to 30 gives an interval of 1.
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature1YAxisMax.Value - numTemperature1YAxisMin.Value) / 10;

        }

        //Y Axis Minimum is changed
        private void numTemperature1YAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Minimum = (double)numTemperature1YAxisMin.Value;
            numTemperature1YAxisMax.Minimum = numTemperature1YAxisMin.Value + (decimal)0.005;
            chartTemperature1.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature1YAxisMax.Value - numTemperature1YAxisMin.Value) / 10;

        }

        //This is called from WriteCaptureToFile in Telemetry:DataCapture.cs
        //to update the Temperature chart
        public void WriteTemperature1(float temp)
        {
            // In emulation mode the chart and the time label are not updated, but the logging
            // event below still fires.
            if (cmds.CommType != Constants.CommTypes.Emulation)
            {
                // "hh" is the 12-hour clock with no AM/PM marker, so 01:00 and 13:00 display the
                // same.
                lblTemperature1Time.Text = System.DateTime.Now.ToString("hh:mm:ss");
                ChartPoint(chartTemperature1, "Temperature", temp);
            }
            // Fire event for data logging
            OnGraphTemperature1(new GraphEventArgs(0, temp));
        }

        // MouseDown on the Temperature chart.
        //When right mouse button is pressed, the value can be displayed.
        private void chartTemperature1_MouseDown(object sender, MouseEventArgs e)
        {
            //Right mouse button is pressed.
            if (e.Button == MouseButtons.Right)
            {
                //pick the point where the cursor is.
                HitTestResult result = chartTemperature1.HitTest(e.X, e.Y);

                // PointIndex is -1 when the cursor is not over a data point, and then nothing is
                // shown.
                if (result.PointIndex != -1)
                {
                    // Series is looked up by the name from the hit result, so on charts with two
                    // series the value comes from whichever series was hit.
                    txtTemperatureMouseValue.Text = chartTemperature1.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    //display the text near the mouse position
                    txtTemperatureMouseValue.Location = new Point(e.X, e.Y - txtTemperatureMouseValue.Height);
                    //make the text visible
                    txtTemperatureMouseValue.Visible = true;
                }
            }
        }

        // MouseUp on the Temperature chart.
        //Hide the mouse value
        private void chartTemperature1_MouseUp(object sender, MouseEventArgs e)
        {
            //hide the display.
            if (e.Button == MouseButtons.Right)
                txtTemperatureMouseValue.Visible = false;
        }

        //Auto Scale
        private void btnTemperature1AutoScale_Click(object sender, EventArgs e)
        {
            // Autoscaling is centred on the value at point 0 only, not on the range of the whole
            // series. The meaning of the arguments 3 and 0.005 depends on ChartAutoScale.
            Temperature1AutoScale((decimal)chartTemperature1.Series["Temperature"].Points[0].YValues[0]);
        }

        //Temperature1 AutoScale
        private void Temperature1AutoScale(decimal temperature)
        {
            ChartAutoScale(temperature, numTemperature1YAxisMax, numTemperature1YAxisMin, 3, (decimal)0.005);
        }

        // Temperature2 Chart
        private void ChartTemperature2Initialize()
        {
            //set the chart area
            chartTemperature2.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartTemperature2.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Minimum = (double)numTemperature2YAxisMin.Value;
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Maximum = (double)numTemperature2YAxisMax.Value;
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature2YAxisMax.Value - numTemperature2YAxisMin.Value) / 10;
            
            chartTemperature2.Series["Temperature"].Points.Clear();
            
            //prefill the points with 0 since we don't did not receive any data yet
            for (int xValue = 0;xValue < chartIndexMax; xValue ++)
            {
                chartTemperature2.Series["Temperature"].Points.AddXY(xValue, 0);
            }

            numTemperature2YAxisMax.Minimum = numTemperature2YAxisMin.Value + (decimal)0.005;
            numTemperature2YAxisMin.Maximum = numTemperature2YAxisMax.Value - (decimal)0.005;
        }

        private void numTemperature2YAxisMax_ValueChanged(object sender, EventArgs e)
        {
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Maximum = (double)numTemperature2YAxisMax.Value;
            numTemperature2YAxisMin.Maximum = numTemperature2YAxisMax.Value - (decimal)0.005;
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature2YAxisMax.Value - numTemperature2YAxisMin.Value) / 10;

        }

        //Y Axis Minimum is changed
        private void numTemperature2YAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Minimum = (double)numTemperature2YAxisMin.Value;
            numTemperature2YAxisMax.Minimum = numTemperature2YAxisMin.Value + (decimal)0.005;
            chartTemperature2.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature2YAxisMax.Value - numTemperature2YAxisMin.Value) / 10;

        }

        //This is called from WriteCaptureToFile in Telemetry:DataCapture.cs
        //to update the Temperature chart
        public void WriteTemperature2(float temp)
        {
            if (cmds.CommType != Constants.CommTypes.Emulation)
            {
                lblTemperature2Time.Text = System.DateTime.Now.ToString("hh:mm:ss");
                ChartPoint(chartTemperature2, "Temperature", temp);
            }
            // Fire event for data logging
            OnGraphTemperature2(new GraphEventArgs(0, temp));
        }

        // MouseDown on the Temperature chart.
        //When right mouse button is pressed, the value can be displayed.
        private void chartTemperature2_MouseDown(object sender, MouseEventArgs e)
        {
            //Right mouse button is pressed.
            if (e.Button == MouseButtons.Right)
            {
                //pick the point where the cursor is.
                HitTestResult result = chartTemperature2.HitTest(e.X, e.Y);

                if (result.PointIndex != -1)
                {
                    txtTemperature2MouseValue.Text = chartTemperature2.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    //display the text near the mouse position
                    txtTemperature2MouseValue.Location = new Point(e.X, e.Y - txtTemperature2MouseValue.Height);
                    //make the text visible
                    txtTemperature2MouseValue.Visible = true;
                }
            }
        }

        // MouseUp on the Temperature chart.
        //Hide the mouse value
        private void chartTemperature2_MouseUp(object sender, MouseEventArgs e)
        {
            //hide the display.
            if (e.Button == MouseButtons.Right)
                txtTemperature2MouseValue.Visible = false;
        }

        //Auto Scale
        private void btnTemperature2AutoScale_Click(object sender, EventArgs e)
        {
            Temperature2AutoScale((decimal)chartTemperature2.Series["Temperature"].Points[0].YValues[0]);
        }

        //Temperature2 AutoScale
        private void Temperature2AutoScale(decimal temperature)
        {
            ChartAutoScale(temperature, numTemperature2YAxisMax, numTemperature2YAxisMin, 3, (decimal)0.005);
        }

        // Temperature1and2 Chart
        private void ChartTemperature1and2Initialize()
        {
            //set the chart area
            chartTemperature1and2.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartTemperature1and2.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Minimum = (double)numTemperature1and2YAxisMin.Value;
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Maximum = (double)numTemperature1and2YAxisMax.Value;
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature1and2YAxisMax.Value - numTemperature1and2YAxisMin.Value) / 10;
            
            chartTemperature1and2.Series["Temperature1"].Points.Clear();
            chartTemperature1and2.Series["Temperature2"].Points.Clear();
            //prefill the points with 0 since we don't did not receive any data yet
            for (int xValue = 0;xValue < chartIndexMax; xValue ++)
            {
                chartTemperature1and2.Series["Temperature1"].Points.AddXY(xValue, 0);
                chartTemperature1and2.Series["Temperature2"].Points.AddXY(xValue, 0);
            }

            numTemperature1and2YAxisMax.Minimum = numTemperature1and2YAxisMin.Value + (decimal)0.005;
            numTemperature1and2YAxisMin.Maximum = numTemperature1and2YAxisMax.Value - (decimal)0.005;
        }

        private void numTemperature1and2YAxisMax_ValueChanged(object sender, EventArgs e)
        {
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Maximum = (double)numTemperature1and2YAxisMax.Value;
            numTemperature1and2YAxisMin.Maximum = numTemperature1and2YAxisMax.Value - (decimal)0.005;
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature1and2YAxisMax.Value - numTemperature1and2YAxisMin.Value) / 10;

        }

        //Y Axis Minimum is changed
        private void numTemperature1and2YAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Minimum = (double)numTemperature1and2YAxisMin.Value;
            numTemperature1and2YAxisMax.Minimum = numTemperature1and2YAxisMin.Value + (decimal)0.005;
            chartTemperature1and2.ChartAreas["ChartArea"].AxisY.Interval = (double)(numTemperature1and2YAxisMax.Value - numTemperature1and2YAxisMin.Value) / 10;

        }

        //This is called from WriteCaptureToFile in Telemetry:DataCapture.cs
        //to update the Temperature chart
        public void WriteTemperature1and2(float temp1, float temp2)
        {
            // No logging event is raised for the combined chart, unlike the single-channel
            // writers.
            if (cmds.CommType != Constants.CommTypes.Emulation)
            {
                lblTemperature1and2Time.Text = System.DateTime.Now.ToString("hh:mm:ss");
                ChartPoint(chartTemperature1and2, "Temperature1", temp1);
                ChartPoint(chartTemperature1and2, "Temperature2", temp2);
            }
        }

        // MouseDown on the Temperature chart.
        //When right mouse button is pressed, the value can be displayed.
        private void chartTemperature1and2_MouseDown(object sender, MouseEventArgs e)
        {
            //Right mouse button is pressed.
            if (e.Button == MouseButtons.Right)
            {
                //pick the point where the cursor is.
                HitTestResult result = chartTemperature1and2.HitTest(e.X, e.Y);

                if (result.PointIndex != -1)
                {
                    txtTemperature1and2MouseValue.Text = chartTemperature1and2.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    //display the text near the mouse position
                    txtTemperature1and2MouseValue.Location = new Point(e.X, e.Y - txtTemperature1and2MouseValue.Height);
                    //make the text visible
                    txtTemperature1and2MouseValue.Visible = true;
                }
            }
        }

        // MouseUp on the Temperature chart.
        //Hide the mouse value
        private void chartTemperature1and2_MouseUp(object sender, MouseEventArgs e)
        {
            //hide the display.
            if (e.Button == MouseButtons.Right)
                txtTemperature1and2MouseValue.Visible = false;
        }

        // PWM Chart
        private void ChartPWMInitialize()
        {
            //set the chart area
            chartPWM.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartPWM.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartPWM.ChartAreas["ChartArea"].AxisY.Minimum = (double)numPWMYAxisMin.Value;
            chartPWM.ChartAreas["ChartArea"].AxisY.Maximum = (double)numPWMYAxisMax.Value;
            chartPWM.ChartAreas["ChartArea"].AxisY.Interval = (double)(numPWMYAxisMax.Value - numPWMYAxisMin.Value) / 10;
            
            chartPWM.Series["PWM1"].Points.Clear();
            chartPWM.Series["PWM2"].Points.Clear();
            //prefill the points with 0 since we don't did not receive any data yet
            for (int xValue = 0;xValue < chartIndexMax; xValue ++)
            {
                chartPWM.Series["PWM1"].Points.AddXY(xValue, 0);
                chartPWM.Series["PWM2"].Points.AddXY(xValue, 0);
            }

            numPWMYAxisMax.Minimum = numPWMYAxisMin.Value + (decimal)0.005;
            numPWMYAxisMin.Maximum = numPWMYAxisMax.Value - (decimal)0.005;
        }

        private void numPWMYAxisMax_ValueChanged(object sender, EventArgs e)
        {
            chartPWM.ChartAreas["ChartArea"].AxisY.Maximum = (double)numPWMYAxisMax.Value;
            numPWMYAxisMin.Maximum = numPWMYAxisMax.Value - (decimal)0.005;
            chartPWM.ChartAreas["ChartArea"].AxisY.Interval = (double)(numPWMYAxisMax.Value - numPWMYAxisMin.Value) / 10;

        }

        //Y Axis Minimum is changed
        private void numPWMYAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartPWM.ChartAreas["ChartArea"].AxisY.Minimum = (double)numPWMYAxisMin.Value;
            numPWMYAxisMax.Minimum = numPWMYAxisMin.Value + (decimal)0.005;
            chartPWM.ChartAreas["ChartArea"].AxisY.Interval = (double)(numPWMYAxisMax.Value - numPWMYAxisMin.Value) / 10;

        }

        //This is called from WriteCaptureToFile in Telemetry:DataCapture.cs
        //to update the PWM chart
        public void WritePWM(float pwm1, float pwm2)
        {
            if (cmds.CommType != Constants.CommTypes.Emulation)
            {
                lblPWMTime.Text = System.DateTime.Now.ToString("hh:mm:ss");
                ChartPoint(chartPWM, "PWM1", pwm1);
                ChartPoint(chartPWM, "PWM2", pwm2);
            }
            // Fire event for data logging
            OnGraphPWM1(new GraphEventArgs(0, pwm1));
            OnGraphPWM2(new GraphEventArgs(0, pwm2));
        }

        // MouseDown on the PWM chart.
        //When right mouse button is pressed, the value can be displayed.
        private void chartPWM_MouseDown(object sender, MouseEventArgs e)
        {
            //Right mouse button is pressed.
            if (e.Button == MouseButtons.Right)
            {
                //pick the point where the cursor is.
                HitTestResult result = chartPWM.HitTest(e.X, e.Y);

                if (result.PointIndex != -1)
                {
                    txtPWMMouseValue.Text = chartPWM.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    //display the text near the mouse position
                    txtPWMMouseValue.Location = new Point(e.X, e.Y - txtPWMMouseValue.Height);
                    //make the text visible
                    txtPWMMouseValue.Visible = true;
                }
            }
        }

        // MouseUp on the PWM chart.
        //Hide the mouse value
        private void chartPWM_MouseUp(object sender, MouseEventArgs e)
        {
            //hide the display.
            if (e.Button == MouseButtons.Right)
                txtPWMMouseValue.Visible = false;
        }

        // Frequency Chart Initialize
        private void ChartFrequencyInitialize()
        {
            //set the chart area
            chartFrequency.ChartAreas["ChartArea"].AxisX.Interval = 50;
            chartFrequency.ChartAreas["ChartArea"].AxisX.Minimum = 0;
            chartFrequency.ChartAreas["ChartArea"].AxisY.Minimum = (double)numFrequencyYAxisMin.Value;
            chartFrequency.ChartAreas["ChartArea"].AxisY.Maximum = (double)numFrequencyYAxisMax.Value;
            chartFrequency.ChartAreas["ChartArea"].AxisY.Interval = (double)(numFrequencyYAxisMax.Value - numFrequencyYAxisMin.Value) / 10;

            chartFrequency.Series["Frequency1"].Points.Clear();
            chartFrequency.Series["Frequency2"].Points.Clear();
            //prefill the points with 0 since we don't did not receive any data yet
            for (int xValue = 0; xValue < chartIndexMax; xValue++)
            {
                chartFrequency.Series["Frequency1"].Points.AddXY(xValue, 0);
                chartFrequency.Series["Frequency2"].Points.AddXY(xValue, 0);
            }

            numFrequencyYAxisMax.Minimum = numFrequencyYAxisMin.Value + (decimal)0.005;
            numFrequencyYAxisMin.Maximum = numFrequencyYAxisMax.Value - (decimal)0.005;
        }

        private void numFrequencyYAxisMax_ValueChanged(object sender, EventArgs e)
        {
            chartFrequency.ChartAreas["ChartArea"].AxisY.Maximum = (double)numFrequencyYAxisMax.Value;
            numFrequencyYAxisMin.Maximum = numFrequencyYAxisMax.Value - (decimal)0.005;
            chartFrequency.ChartAreas["ChartArea"].AxisY.Interval = (double)(numFrequencyYAxisMax.Value - numFrequencyYAxisMin.Value) / 10; 

        }

        //Y Axis Minimum is changed
        private void numFrequencyYAxisMin_ValueChanged(object sender, EventArgs e)
        {
            chartFrequency.ChartAreas["ChartArea"].AxisY.Minimum = (double)numFrequencyYAxisMin.Value;
            numFrequencyYAxisMax.Minimum = numFrequencyYAxisMin.Value + (decimal)0.005;
            chartFrequency.ChartAreas["ChartArea"].AxisY.Interval = (double)(numFrequencyYAxisMax.Value - numFrequencyYAxisMin.Value) / 10;

        }

        //This is called from WriteCaptureToFile in Telemetry:DataCapture.cs
        //to update the Frequency chart
        public void WriteFrequency(float freq)
        {
            if (cmds.CommType != Constants.CommTypes.Emulation)
            {
                lblFrequencyTime.Text = System.DateTime.Now.ToString("hh:mm:ss");
                // Only Frequency1 receives live data here; Frequency2 keeps the zeros it was given
                // at initialisation.
                ChartPoint(chartFrequency, "Frequency1", freq);
            }
            // Fire event for data logging
            OnGraphFrequency(new GraphEventArgs(0, freq));
        }


        // MouseDown on the Frequency chart.
        //When right mouse button is pressed, the value can be displayed.
        private void chartFrequency_MouseDown(object sender, MouseEventArgs e)
        {
            //Right mouse button is pressed.
            if (e.Button == MouseButtons.Right)
            {
                //pick the point where the cursor is.
                HitTestResult result = chartFrequency.HitTest(e.X, e.Y);

                if (result.PointIndex != -1)
                {
                    txtFrequencyMouseValue.Text = chartFrequency.Series[result.Series.Name].Points[result.PointIndex].YValues[0].ToString("f4");
                    //display the text near the mouse position
                    txtFrequencyMouseValue.Location = new Point(e.X, e.Y - txtFrequencyMouseValue.Height);
                    //make the text visible
                    txtFrequencyMouseValue.Visible = true;
                }
            }
        }

        // MouseUp on the Frequency chart.
        //Hide the mouse value
        private void chartFrequency_MouseUp(object sender, MouseEventArgs e)
        {
            //hide the display.
            if (e.Button == MouseButtons.Right)
                txtFrequencyMouseValue.Visible = false;
        }

        //Auto Scale
        private void btnFrequencyAutoScale_Click(object sender, EventArgs e)
        {
            // The scaling centres on Frequency1's first point; the 2 passed below differs from the
            // 3 used for the temperature charts.
            FrequencyAutoScale((decimal)chartFrequency.Series["Frequency1"].Points[0].YValues[0]);
        }

        //Frequency AutoScale
        private void FrequencyAutoScale(decimal frequency)
        {
            ChartAutoScale(frequency, numFrequencyYAxisMax, numFrequencyYAxisMin, 2, (decimal)0.005);
        }

        // 10 Quad chart
        private void ChartQuadInitialize()
        {
            // The 11 placeholder points are appended without clearing first, so a second call
            // would add a further 11.
            for (int count = 0; count < 11; count++)
                quadChart.Series["RawQuad"].Points.AddXY(count, 0);

            quadChart.ChartAreas["QuadArea"].AxisY.Minimum = 0;
            quadChart.ChartAreas["QuadArea"].AxisY.Maximum = 1000;
        }

        //10 Quad data
        private void ChartQuadData()
        {
            // Convert.ToSingle throws FormatException on empty or non-numeric text in any of these
            // boxes, and the exception leaves this method before the chart is touched.
            float amplitude = Convert.ToSingle(txtAmplitude.Text);
            float minVal = Convert.ToSingle(txtAmp1.Text);
            float maxVal = Convert.ToSingle(txtAmp1.Text);
            
            if (Convert.ToSingle(txtAmp2.Text) < minVal) minVal = Convert.ToSingle(txtAmp2.Text);
            if (Convert.ToSingle(txtAmp3.Text) < minVal) minVal = Convert.ToSingle(txtAmp3.Text);
            if (Convert.ToSingle(txtAmp4.Text) < minVal) minVal = Convert.ToSingle(txtAmp4.Text);
            if (Convert.ToSingle(txtAmp5.Text) < minVal) minVal = Convert.ToSingle(txtAmp5.Text);
            if (Convert.ToSingle(txtAmp6.Text) < minVal) minVal = Convert.ToSingle(txtAmp6.Text);
            if (Convert.ToSingle(txtAmp7.Text) < minVal) minVal = Convert.ToSingle(txtAmp7.Text);
            if (Convert.ToSingle(txtAmp8.Text) < minVal) minVal = Convert.ToSingle(txtAmp8.Text);
            if (Convert.ToSingle(txtAmp9.Text) < minVal) minVal = Convert.ToSingle(txtAmp9.Text);
            if (Convert.ToSingle(txtAmp10.Text) < minVal) minVal = Convert.ToSingle(txtAmp10.Text);
            if (Convert.ToSingle(txtAmp11.Text) < minVal) minVal = Convert.ToSingle(txtAmp11.Text);
            
            if (Convert.ToSingle(txtAmp2.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp2.Text);
            if (Convert.ToSingle(txtAmp3.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp3.Text);
            if (Convert.ToSingle(txtAmp4.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp4.Text);
            if (Convert.ToSingle(txtAmp5.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp5.Text);
            if (Convert.ToSingle(txtAmp6.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp6.Text);
            if (Convert.ToSingle(txtAmp7.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp7.Text);
            if (Convert.ToSingle(txtAmp8.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp8.Text);
            if (Convert.ToSingle(txtAmp9.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp9.Text);
            if (Convert.ToSingle(txtAmp10.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp10.Text);
            if (Convert.ToSingle(txtAmp11.Text) > maxVal) maxVal = Convert.ToSingle(txtAmp11.Text);

            // The axis is only rescaled when the minimum rounded down to 0.1 lies below the
            // maximum rounded up to 0.1; otherwise the previous limits stay. Example: min 2.34 and
            // max 2.36 give 2.3 < 2.4, so the axis becomes 2.3 to 2.4.
            if (Math.Floor(minVal * 10) / 10 < Math.Ceiling(maxVal * 10) / 10)
            {
                // The minimum is rounded down and the maximum rounded up to one decimal place, so
                // every plotted value stays inside the axis. Example: min 12.37 becomes 12.3, max
                // 15.02 becomes 15.1.
                quadChart.ChartAreas["QuadArea"].AxisY.Minimum = Math.Floor(minVal * 10) / 10;
                quadChart.ChartAreas["QuadArea"].AxisY.Maximum = Math.Ceiling(maxVal * 10) / 10;
            }

            // The points are cleared and re-added with AddY, so X becomes the position 0 to 10 in
            // the order txtAmp1 to txtAmp11.
            quadChart.Series["RawQuad"].Points.Clear();
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp1.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp2.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp3.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp4.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp5.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp6.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp7.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp8.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp9.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp10.Text));
            quadChart.Series["RawQuad"].Points.AddY(Convert.ToSingle(txtAmp11.Text));
        }

        // Sweep chart
        private void ChartSweepInitialize()
        {
            // When cmds is null or the link is EL100, the sweep chart keeps its existing points
            // and axes.
            if (cmds != null)
            {
                //If the command type is EL100 serial communication,
                //Sweep commands should not be made.
                if (cmds.CommType != Constants.CommTypes.EL100)
                {
                    //Clser Data for sweep graph.
                    chartSweep.Series["Sweep"].Points.Clear();

                    // The X range is fixed at 450 to 5000 and the Y range at 0 to 5; points
                    // outside these ranges are not shown.
                    chartSweep.ChartAreas["SweepArea"].AxisX.Minimum = (double)450;
                    chartSweep.ChartAreas["SweepArea"].AxisX.Maximum = (double)5000;
                    chartSweep.ChartAreas["SweepArea"].AxisY.Minimum = (double)0;
                    chartSweep.ChartAreas["SweepArea"].AxisY.Maximum = (double)5;
                }
            }
        }

        //Sweep data
        private void ChartSweepData(float[] freq, float[] amp, int count)
        {
            DataPoint dp = new DataPoint();

            // count must not exceed the length of either array, or an IndexOutOfRangeException is
            // thrown partway through and the points already added remain.
            for (int ind = 0; ind < count; ind++)
            {
                // The first point of an empty series is always taken from index 0, whatever ind
                // is. If freq[0] comes back in a later position, FindByValue finds it and that
                // later amplitude is dropped.
                if (chartSweep.Series["Sweep"].Points.Count == 0)
                    chartSweep.Series["Sweep"].Points.AddXY((int)freq[0], amp[0]);
                else
                {
                    // Frequencies are truncated to int before the lookup, so two readings inside
                    // the same whole hertz count as duplicates. Only the first amplitude seen for
                    // that hertz is kept, and later readings never overwrite it.
                    dp = chartSweep.Series["Sweep"].Points.FindByValue((int)freq[ind], "X");
                    if (dp == null)
                    {
                        chartSweep.Series["Sweep"].Points.AddXY((int)freq[ind], amp[ind]);
                    }
                }
            }//For
        }

        private void btnSweepSave_Click(object sender, EventArgs e)
        {
            DateTime times = System.DateTime.Now;
            // The false argument means any existing file is overwritten. If a write throws, Close
            // is never reached and the file stays open.
            StreamWriter SweepWriter = new StreamWriter(txtSweepStoreFile.Text,false);
            SweepWriter.WriteLine(times.ToString("G") + ",");
            // This line holds the time of day as whole seconds since midnight. Example: 13:02:05
            // gives 46925.
            SweepWriter.WriteLine(Convert.ToInt32(times.TimeOfDay.TotalSeconds) + ",");
            SweepWriter.WriteLine();
            for (int Index = 0; Index < chartSweep.Series["Sweep"].Points.Count; Index++)
                SweepWriter.WriteLine(chartSweep.Series["Sweep"].Points[Index].XValue + "," + chartSweep.Series["Sweep"].Points[Index].YValues[0] + ",");
            SweepWriter.Close();
        }

        //Assign the file name.
        private void txtSweepStoreFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Comma Seperated files (*.csv)|*.csv|All files (*.*)|*.*";
            if (sd.ShowDialog() == DialogResult.OK)
            {
                // The button is disabled here only when both the dialog's file name and the text
                // box are empty.
                if (sd.FileName != "")
                {
                    // Splitting on ".csv" removes every occurrence of that text, and only the
                    // first piece is kept. Example: "a.csv" and "a" both give "a.csv". A path with
                    // ".csv" in the middle of a folder name is cut short at that point.
                    string[] SaveData = sd.FileName.Split(new string[] { ".csv" }, StringSplitOptions.RemoveEmptyEntries);
                    txtSweepStoreFile.Text = SaveData[0]+".csv";
                    btnSweepSave.Enabled = true;
                }
                else
                {
                    if (txtSweepStoreFile.Text == "")
                        btnSweepSave.Enabled = false;
                }
            }
            // The log entry is written even when the dialog is cancelled, and then FileName is
            // empty.
            logger.Save("Save File Name" + "\t" + sd.FileName);
            sd.Dispose();
        }

        private void txtSweepStoreFile_TextChanged(object sender, EventArgs e)
        {
            // The Save button is enabled exactly when a file name is present.
            if (txtSweepStoreFile.Text == "")
                btnSweepSave.Enabled = false;
            else
                btnSweepSave.Enabled = true;

        }

        //// Diaphragm Test
        private void ChartDiaphragmTestInitialize()
        {
            // As with the sweep, this reset is skipped when cmds is null or the link is EL100.
            if (cmds != null)
            {
                //If the command type is EL100 serial communication,
                //Sweep commands should not be made.
                if (cmds.CommType != Constants.CommTypes.EL100)
                {
                    //Clser Data for sweep graph.
                    chartDiaphragmTest.Series["DiaphragmTest"].Points.Clear();
                    // The diaphragm test uses a wider X range than the sweep, 400 to 10000.
                    chartDiaphragmTest.ChartAreas["DiaphragmTestArea"].AxisX.Minimum = (double)400;
                    chartDiaphragmTest.ChartAreas["DiaphragmTestArea"].AxisX.Maximum = (double)10000;
                    chartDiaphragmTest.ChartAreas["DiaphragmTestArea"].AxisY.Minimum = (double)0;
                    chartDiaphragmTest.ChartAreas["DiaphragmTestArea"].AxisY.Maximum = (double)5;
                }
            }
        }

        private void ChartDiaphragmTest(float[] freq, float[] amp, int count)
        {
            DataPoint dp = new DataPoint();

            for (int ind = 0; ind < count; ind++)
            {
                // The same rules as the sweep apply here: the first point comes from index 0, and
                // whole-hertz duplicates keep the amplitude that arrived first.
                if (chartDiaphragmTest.Series["DiaphragmTest"].Points.Count == 0)
                    chartDiaphragmTest.Series["DiaphragmTest"].Points.AddXY(
                        (int)freq[0],
                        amp[0]);
                else
                {
                    dp = chartDiaphragmTest.Series["DiaphragmTest"].Points.FindByValue((int)freq[ind], "X");
                    if (dp == null)
                    {
                        chartDiaphragmTest.Series["DiaphragmTest"].Points.AddXY(
                           (int)freq[ind],
                           amp[ind]);
                    }
                }//else
            }//For
        }
    }
}
