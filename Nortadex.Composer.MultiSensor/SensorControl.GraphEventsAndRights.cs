/*
 * Raises one event per graph type, scrolls chart series, recentres min/max limit controls around a
 * value, and shows or hides tabs and controls according to the user's rights and the communication
 * type. UpdateGuiControls stores the user and communication type, picks the temperature format,
 * then sets each control's visibility and adds or removes tab pages. Tab pages are added only when
 * missing and removed only when present, so repeated calls leave each page at most once. Choosing
 * a carrier gas copies two table values into numeric controls and then transmits both.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using Nortadex.Composer.Commands;
using System.Deployment.Application;
using Nortadex;
using System.Linq;

namespace Nortadex.Composer.MultiSensor {
	public partial class SensorControl : UserControl {
		#region Events

		protected virtual void OnGraphAmplitude(GraphEventArgs e) {
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null reference.
			GraphEventHandler handler = GraphAmplitude;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnGraphConcentration(GraphEventArgs e) {
			GraphEventHandler handler = GraphConcentration;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnGraphFrequency(GraphEventArgs e) {
			GraphEventHandler handler = GraphFrequency;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnGraphPWM1(GraphEventArgs e) {
			GraphEventHandler handler = GraphPWM1;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnGraphPWM2(GraphEventArgs e) {
			GraphEventHandler handler = GraphPWM2;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnGraphTemperature1(GraphEventArgs e) {
			GraphEventHandler handler = GraphTemperature1;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnGraphTemperature2(GraphEventArgs e) {
			GraphEventHandler handler = GraphTemperature2;
			if (handler != null)
				handler(this, e);
		}
		#endregion

		#region Methods
		private void ChartPoint(Chart chart, string graph, float value) {
			// Dropping the last point and inserting the new value at index 0 keeps the series
			// length fixed, with the newest sample leftmost. The series must already hold at least
			// chartIndexMax points, or RemoveAt or the renumbering loop throws.
			chart.Series[graph].Points.RemoveAt(chart.Series[graph].Points.Count-1);
			chart.Series[graph].Points.InsertY(0, value);
			// After the insert every point has shifted one place, so X values are rewritten as 0,
			// 1, 2, … to match positions.
			for (int i = 0; i < chartIndexMax; i++) {
				chart.Series[graph].Points[i].XValue = i;
			}
			// Invalidate only schedules a repaint; the chart redraws on the next paint cycle.
			chart.Invalidate();
		}

		/// <summary>
		/// Recentres the min/max pair on centre while keeping their gap. Example: min 10, max 30,
		/// centre 50 gives 40..60; if max.Maximum is 55, both shift down by 5 to 35..55.
		/// </summary>
		private void ChartAutoScale(decimal centre, NumericUpDown max, NumericUpDown min, int decimals, decimal res) {
			//update the min/max chart settings
			if ((centre >= min.Minimum) && (centre <= max.Maximum)) {
				// The current gap between the two controls is kept; only its position moves.
				decimal delta = max.Value - min.Value;
				decimal newMax = centre + delta / 2;
				decimal newMin = centre - delta / 2;
				if (newMax > max.Maximum) {
					decimal shift = newMax - max.Maximum;
					newMax -= shift; newMin -= shift;
				}
				if (newMin < min.Minimum) {
					decimal shift = min.Minimum - newMin;
					newMax += shift; newMin += shift;
				}
				// If the gap is wider than the whole allowed range, the two shifts cannot both fit
				// and nothing is changed.
				if ((newMin >= min.Minimum) && (newMax <= max.Maximum)) {
					// The limits are set before the values so each Value assignment lands inside
					// its range, and each control stays at least one increment from the other's
					// value. Example: newMin 35, newMax 55, increment 1 gives min.Maximum 54 and
					// max.Minimum 36.
					min.Maximum = Math.Round(newMax, max.DecimalPlaces, MidpointRounding.AwayFromZero) - max.Increment;
					max.Minimum = Math.Round(newMin, min.DecimalPlaces, MidpointRounding.AwayFromZero) + min.Increment;
					max.Value = Math.Round(newMax, max.DecimalPlaces, MidpointRounding.AwayFromZero);
					min.Value = Math.Round(newMin, min.DecimalPlaces, MidpointRounding.AwayFromZero);
				}
			}
		}

		public void UpdateGuiControls(Users user, Constants.CommTypes commType) {
            this.user = user;
            this.commType = commType;

			// Only "Laboratory" and "Super" users get formatTemp3; every other type gets
			// formatTemp2.
			if ((user.Type == "Laboratory") || (user.Type == "Super"))
				formatTemp = formatTemp3;
			else
				formatTemp = formatTemp2;

			userType = user.Type;
			S0DataBits = user.S0Data;

			// edit controls
			chkSdCardHeaterEnabled.Visible = user.HeaterSdCard;
			chkHeater1Enabled.Visible = user.HeaterControl;
			chkHeater2Enabled.Visible = user.HeaterControl;
			chkEnableTracking.Visible = true;
			grpPID.Visible = user.HeaterGain;
			lblR2.Visible = user.LabData;
			txtR2.Visible = user.LabData;
			lblQ.Visible = user.LabData;
			txtQ.Visible = user.LabData;
			lblStdError.Visible = user.LabData;
			txtStdError.Visible = user.LabData;
			// This later assignment decides the tracking checkbox's visibility: shown only when
			// DeviceNetSelected is false.
			chkEnableTracking.Visible = !(DeviceNetSelected(commType));

			// tabs
			if (user.Sweep && !(DeviceNetSelected(commType))) {
				// Each optional tab needs its right and a non-DeviceNet link; a re-added page goes
				// to the end of the tab strip.
				if (!tcData.TabPages.Contains(this.tabSweep)) tcData.TabPages.Add(this.tabSweep);
			}
			else {
				if (tcData.TabPages.Contains(this.tabSweep)) tcData.TabPages.Remove(this.tabSweep);
			}
			if (user.Points11 && !(DeviceNetSelected(commType))) {
				if (!tcData.TabPages.Contains(this.tab11Points)) tcData.TabPages.Add(this.tab11Points);
			}
			else {
				if (tcData.TabPages.Contains(this.tab11Points)) tcData.TabPages.Remove(this.tab11Points);
			}
			if (user.TestPwm && !(DeviceNetSelected(commType))) {
				if (!tcParameters.TabPages.Contains(this.tabTestPwm)) tcParameters.TabPages.Add(this.tabTestPwm);
			}
			else {
				if (tcParameters.TabPages.Contains(this.tabTestPwm)) tcParameters.TabPages.Remove(this.tabTestPwm);
			}

            if (user.Track && !(DeviceNetSelected(commType))) {
                grpTrack.Visible = true;
            }
            else {
                grpTrack.Visible = false;
            }

			// buttons and checkboxes
			if (user.Misc) {
				chkLegacySensorEnabled.Visible = true;
			}
			else {
				chkLegacySensorEnabled.Visible = false;
			}

			// One right controls two pages in two different tab controls.
			if (user.SensorParms && !(DeviceNetSelected(commType))) {
				if (!tcParameters.TabPages.Contains(this.tabSensorParam)) tcParameters.TabPages.Add(this.tabSensorParam);
				if (!tcData.TabPages.Contains(this.tabSensorParams)) tcData.TabPages.Add(this.tabSensorParams);
			}
			else {
				if (tcParameters.TabPages.Contains(this.tabSensorParam)) tcParameters.TabPages.Remove(this.tabSensorParam);
				if (tcData.TabPages.Contains(this.tabSensorParams)) tcData.TabPages.Remove(this.tabSensorParams);
			}

			if (user.Test && !(DeviceNetSelected(commType))) {
				if (!tcData.TabPages.Contains(this.tabDiaphragmTest)) tcData.TabPages.Add(this.tabDiaphragmTest);
			}
			else {
				if (tcData.TabPages.Contains(this.tabDiaphragmTest)) tcData.TabPages.Remove(this.tabDiaphragmTest);
			}
		}
		private void timerZed_Tick(object sender, EventArgs e) {
		}

		private void cbCarrier_SelectedIndexChanged(object sender, EventArgs e) {
			ComboBox box = (ComboBox)sender;
			// SelectedIndex indexes both gas lists, so they must match the combo items in order;
			// an index of -1 or a value outside a control's range throws.
			numCarrierGamma.Value = (decimal)gasGammaList[box.SelectedIndex];
			numCarrierMoleWeight.Value = (decimal)gasWeightList[box.SelectedIndex];
			// Both values are set before either is transmitted.
			XmitCarrierGamma();
			XmitCarrierMoleWeight();
		}
		#endregion

        #region IDisposable Support

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base class is always
            // called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
