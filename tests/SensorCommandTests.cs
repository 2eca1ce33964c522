using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nortadex.Composer.MultiSensor;
using Xunit;

namespace Nortadex.Tests
{
    /// <summary>
    /// The commands a sensor tab sends, as the operator gives them, with the controller stand-in
    /// answering: what it was sent, what it keeps and what the tab shows.
    /// </summary>
    [Collection("GUI")]
    public class SensorCommandTests
    {
        /// <summary>
        /// One reading per line as name = value. Track, sweep and peak lines repeat, giving two
        /// track points, three sweep points and one peak, which the display tests count. The values
        /// are chosen to be found on screen: test_pwm1 80 shows in txtMax1, and track 1233.0 2.5 in
        /// txtAmp2.
        /// </summary>
        const string Points = "allow_user_zero = 1\nat_temperature = 1\ntest_pwm1 = 80\ntest_pwm2 = 75\ntest_pwm_avail = 1\n" +
            "heater1_at = 0.5\nheater1_near = 2\nheater1_over = 5\ntrack = 1232.0 1.5\ntrack = 1233.0 2.5\n" +
            "sweep = 1230.0 1.1\nsweep = 1234.0 3.1\nsweep = 1238.0 1.4\npeak = 1234.5 3.2 412.5 23 0 0 95\n";

        /// <summary>
        /// Turns communication on, shows the card's tab and enables the card. Tabs are zero-based,
        /// so card n sits at index n - 1. Gui.Pump comes last, so whatever enabling the card set
        /// off is handled before the test acts.
        /// </summary>
        static SensorControl Connect(ProgramOnLink link, int card)
        {
            link.Comm.Checked = true;
            Gui.Find<TabControl>(link.Form, "tabSensors").SelectedIndex = card - 1;
            SensorControl sensor = link.Sensor(card);
            sensor.SensorCardEnabled = true;
            Gui.Pump();
            return sensor;
        }

        /// <summary>Brings forward the tabs that hold the control and gives it the focus.</summary>
        static T Focus<T>(SensorControl sensor, string name) where T : Control
        {
            var control = Gui.Find<T>(sensor, name);
            // Walks from the control up to the form, selecting every tab page on the way, so a
            // control inside nested tabs is shown; a control on a hidden page cannot take the
            // focus.
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                var page = c as TabPage;
                if (page != null)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            // Gui.Pump(50) follows, so the tab switches and the focus change are handled before a
            // value is set.
            control.Focus();
            Gui.Pump(50);
            return control;
        }

        /// <summary>Types the value into the box and leaves it, as a user does.</summary>
        static NumericUpDown Enter(SensorControl sensor, string name, decimal value)
        {
            var box = Focus<NumericUpDown>(sensor, name);
            box.Value = value;
            // Setting Value alone is not a user's entry; moving the focus to txtDescription
            // afterwards makes the box lose it, as leaving the field does.
            Gui.Find<TextBox>(sensor, "txtDescription").Focus();
            Gui.Pump(50);
            return box;
        }

        /// <summary>Types the text into the box and leaves it.</summary>
        static void Type(SensorControl sensor, string name, string text)
        {
            Focus<TextBox>(sensor, name).Text = text;
            Gui.Find<TextBox>(sensor, "txtDescription").Focus();
            Gui.Pump(50);
        }

        static void Click(SensorControl sensor, string name)
        {
            // XOR with true flips the box whatever state it starts in, so calling Click twice
            // restores it, as the heater and tracking tests do.
            Focus<CheckBox>(sensor, name).Checked ^= true;
            Gui.Pump(50);
        }

        [Fact]
        public void SetpointsGoAsAPairFromCardVersion1AndAloneBefore()
        {
            // Card 1 gets the pair frame 55-09, which carries setpoint2 (5.0) along with the new
            // setpoint1. Card 2 gets only the single-setpoint frame 55-00 for the same entry,
            // never the pair. The third byte of each frame matches the card number.
            using (var link = new ProgramOnLink("01.00.60"))
            {
                SensorControl card1 = Connect(link, 1);
                Enter(card1, "numSetpoint1", 47);
                Assert.True(link.Sent("55-09-01-00"));
                Assert.Equal(new[] { 47.0, 5.0 }, new[] { link.Cards[1]["setpoint1"], link.Cards[1]["setpoint2"] });

                SensorControl card2 = Connect(link, 2);
                Enter(card2, "numSetpoint1", 42);
                Assert.True(link.Sent("55-00-02-00"));
                Assert.False(link.Sent("55-09-02-00"));
                Assert.Equal(42.0, link.Cards[2]["setpoint1"]);
            }
        }

        [Fact]
        public void APairOutsideTheSumLimitsIsNotSentAndARefusedOneMarksTheBox()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                SensorControl card1 = Connect(link, 1);
                // 63 + 5 = 68 sits on the limit, so it is sent and the box is not marked.
                Assert.NotEqual(Color.Tomato, Enter(card1, "numSetpoint1", 63).BackColor);
                Assert.Equal(63.0, link.Cards[1]["setpoint1"]);
                // 64 + 5 passes the 68 limit: nothing goes out.
                Enter(card1, "numSetpoint1", 64);
                Assert.Equal(63.0, link.Cards[1]["setpoint1"]);
                Enter(card1, "numSetpoint1", 24);
                Assert.Equal(63.0, link.Cards[1]["setpoint1"]);

                link.Cards.Remove(1);
                NumericUpDown box = Enter(card1, "numSetpoint1", 50);
                Assert.Equal(Color.Tomato, box.BackColor);
            }
        }

        [Fact]
        public void GasesFromTheListAndTheBoxesAreSent()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                SensorControl card1 = Connect(link, 1);
                // Index 1 of the carrier list sends that gas's weight and gamma together; the
                // stored values are rounded to four places before comparing.
                Focus<ComboBox>(card1, "cbCarrier").SelectedIndex = 1;
                Assert.Equal(new[] { 102.03, 1.1215 }, new[] { link.Cards[1]["carrier_weight"], link.Cards[1]["carrier_gamma"] }.Select(v => System.Math.Round(v, 4)));
                Enter(card1, "numPrecursorGamma", 1.3m);
                Assert.Equal(1.3, System.Math.Round(link.Cards[1]["precursor_gamma"], 4));
                // After a gamma is typed into the box, the precursor name stays empty.
                Assert.Equal("", card1.PrecursorGas);
            }
        }

        [Fact]
        public void HeaterGainsAndHeatersAreSent()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                SensorControl card1 = Connect(link, 1);
                // Focus brings the gains group forward, and it must be visible on this card. The
                // gains are set without leaving their boxes and go out when
                // btnXmitComposerCommands is clicked.
                Assert.True(Focus<GroupBox>(card1, "grpPID").Visible);
                Gui.Find<NumericUpDown>(card1, "numHeater1PGain").Value = 12.5m;
                Gui.Find<NumericUpDown>(card1, "numHeater2IGain").Value = 0.75m;
                Gui.Find<Button>(card1, "btnXmitComposerCommands").PerformClick();
                Assert.Equal(new[] { 12.5, 0.75 }, new[] { link.Cards[1]["heater1_p_gain"], link.Cards[1]["heater2_i_gain"] });

                Assert.True(Gui.Find<CheckBox>(card1, "chkHeater1Enabled").Visible);
                // Each toggle sends a heater status: on gives 2, off gives 0.
                Click(card1, "chkHeater1Enabled");
                Assert.Equal(2.0, link.Cards[1]["heater1_status"]);
                Click(card1, "chkHeater1Enabled");
                Assert.Equal(0.0, link.Cards[1]["heater1_status"]);
                // The SD card heater goes as a frame of its own, 44-0D for card 1.
                Click(card1, "chkSdCardHeaterEnabled");
                Assert.True(link.Sent("44-0D-01-00-02-01"));
            }
        }

        [Fact]
        public void TrackingAndTheZeroButtonsAskAndSend()
        {
            using (var link = new ProgramOnLink("01.00.60", Points))
            {
                SensorControl card1 = Connect(link, 1);
                // Points reports at_temperature = 1. After the first toggle the poll returns true
                // and the mode reads Ready; after the second toggle it reads Track.
                Click(card1, "chkEnableTracking");
                Assert.True(card1.ProcessComposerData());
                Assert.Equal("Ready", Gui.Find<TextBox>(card1, "txtSensorMode").Text);
                Click(card1, "chkEnableTracking");
                card1.ProcessComposerData();
                Assert.Equal("Track", Gui.Find<TextBox>(card1, "txtSensorMode").Text);

                var calibrate = Gui.Find<Button>(card1, "btnCalibrate");
                Assert.True(calibrate.Enabled);
                // CloseDialogOf answers the confirmation with the named button and returns
                // Calibrate for this dialog. Answering No sends nothing; answering Yes sends
                // 52-02.
                Assert.Equal("Calibrate", Gui.CloseDialogOf(() => calibrate.PerformClick(), "No"));
                Assert.False(link.Sent("52-02-01-00"));
                Gui.CloseDialogOf(() => calibrate.PerformClick(), "Yes");
                Assert.True(link.Sent("52-02-01-00"));
                // Reset reference asks the same way and sends 52-03 on Yes.
                Gui.CloseDialogOf(() => Gui.Find<Button>(card1, "btnResetReference").PerformClick(), "Yes");
                Assert.True(link.Sent("52-03-01-00"));

                // Points starts allow_user_zero at 1, so the toggle sends 0. The Calibrate button
                // hides at once and is disabled after the next poll.
                Click(card1, "chkAllowUserZero");
                Assert.Equal(0.0, link.Cards[1]["allow_user_zero"]);
                Assert.False(calibrate.Visible);
                card1.ProcessComposerData();
                Assert.False(calibrate.Enabled);
            }
        }

        [Fact]
        public void DriveAndDepthGoByTheCardsVersion()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                SensorControl card1 = Connect(link, 1);
                // Card 1 takes depth in its own 55-0A frame, where 50 appears as byte 32 hex. Card
                // 2 gets the general 44-0F frame, the one the parameter rows send, with word
                // 46170000 and 40 as byte 28 hex.
                Enter(card1, "numDrive", 1);
                Assert.Equal(1.0, link.Cards[1]["drive"]);
                Enter(card1, "numDepth", 50);
                Assert.True(link.Sent("55-0A-01-00-32-00-00-00"));

                SensorControl card2 = Connect(link, 2);
                Enter(card2, "numDepth", 40);
                Assert.True(link.Sent("44-0F-02-00-46-17-00-00-00-00-00-28"));
                Assert.Equal(40.0, link.Cards[2]["depth"]);
            }
        }

        [Fact]
        public void TestPwmShowsTheValuesAndSendsTheThresholds()
        {
            using (var link = new ProgramOnLink("01.00.60", Points))
            {
                SensorControl card1 = Connect(link, 1);
                // Toggling test PWM on makes the next poll fill txtMax1, txtMax2 and txtAvail from
                // test_pwm1, test_pwm2 and test_pwm_avail.
                Click(card1, "chkEnableTestPwm");
                card1.ProcessComposerData();
                Assert.Equal(new[] { "80", "75", "1" }, new[] { "txtMax1", "txtMax2", "txtAvail" }.Select(n => Gui.Find<TextBox>(card1, n).Text));
                // A threshold goes out on the value change alone, without leaving the box.
                Gui.Find<NumericUpDown>(card1, "numTemp1Near").Value = 3;
                Assert.Equal(3.0, link.Cards[1]["heater1_near"]);
                Click(card1, "chkEnableTestPwm");
                // After test PWM is toggled off, the at-threshold box shows heater1_at from
                // Points, 0.5.
                Assert.Equal(0.5m, Gui.Find<NumericUpDown>(card1, "numTemp1At").Value);
            }
        }

        [Fact]
        public void TrackPointsAndTheSweepWithItsPeaksShow()
        {
            using (var link = new ProgramOnLink("01.00.60", Points))
            {
                SensorControl card1 = Connect(link, 1);
                // Both displays are switched on before the poll. txtFreq1 and txtAmp2 then show
                // the first track point's frequency and the second's amplitude with five decimals.
                // The one peak line becomes row 1 of the list, tab-separated.
                card1.Enable11Points = true;
                card1.EnableSweepDisplay = true;
                card1.ProcessComposerData();
                Assert.Equal("1232.00000", Gui.Find<TextBox>(card1, "txtFreq1").Text);
                Assert.Equal("2.50000", Gui.Find<TextBox>(card1, "txtAmp2").Text);
                Assert.Single(Gui.Find<ListBox>(card1, "lstPeakData").Items);
                Assert.StartsWith("1\t1234.5\t3.2\t", (string)Gui.Find<ListBox>(card1, "lstPeakData").Items[0]);

                // Eleven equal amplitudes keep the last axis range, one that holds them.
                link.Cards[1].Track.Clear();
                for (int i = 0; i < 11; i++)
                    link.Cards[1].Track.Add(new[] { 1230f + i, 2.5f });
                card1.ProcessComposerData();
                var axis = Gui.Find<System.Windows.Forms.DataVisualization.Charting.Chart>(card1, "quadChart").ChartAreas["QuadArea"].AxisY;
                // With every amplitude at 2.5 the data spans nothing, yet the axis must keep
                // Minimum below Maximum.
                Assert.True(axis.Minimum < axis.Maximum);
            }
        }

        [Fact]
        public void SensorParameterWordsAndRowsAreSent()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                // The names come from SensorParams.xml in the Documents folder (the test host's home).
                SensorControl card1 = Connect(link, 1);
                Focus<ComboBox>(card1, "cbParamName").SelectedItem = "Depth";
                Assert.Equal(new[] { "46170000", "00000064" }, new[] { "txtSPWord1", "txtSPWord2" }.Select(n => Gui.Find<TextBox>(card1, n).Text));
                Gui.Find<Button>(card1, "btnSPSend").PerformClick();
                Assert.True(link.Sent("44-0F-01-00-46-17-00-00-00-00-00-64"));
                Assert.Equal(100.0, link.Cards[1]["depth"]);

                // Choosing Drive for row 3 sets its B word to 00000002. The test replaces it with
                // 3 and enables the row, and Send All carries that 3 to the card.
                Focus<ComboBox>(card1, "cbSPCmd3").SelectedItem = "Drive";
                Assert.Equal("00000002", Gui.Find<TextBox>(card1, "txtSPParmB3").Text);
                Gui.Find<TextBox>(card1, "txtSPParmB3").Text = "3";
                Click(card1, "chkSPEnabled3");
                Gui.Find<Button>(card1, "btnSPSendAll").PerformClick();
                Assert.Equal(3.0, link.Cards[1]["drive"]);

                // Word 1 is hex in decimal mode too; integer words read back unsigned; a float word
                // the value box cannot hold (NaN) leaves it as it was.
                Focus<RadioButton>(card1, "rbSPDecimal").Checked = true;
                // Word 1 splits into four bytes read as hex pairs: 0A1B2C3D gives 10, 27, 44 and
                // 61.
                Type(card1, "txtSPWord1", "0A1B2C3D");
                Assert.Equal(new[] { 10m, 27m, 44m, 61m }, new[] { 1, 2, 3, 4 }.Select(n => Gui.Find<NumericUpDown>(card1, "numSPByte" + n).Value));
                Focus<RadioButton>(card1, "rbSPInt").Checked = true;
                // In integer mode 80000000 reads as 2147483648, not as a negative int.
                Type(card1, "txtSPWord2", "80000000");
                var value = Gui.Find<NumericUpDown>(card1, "numSPValue");
                Assert.Equal(2147483648m, value.Value);
                // 3000000000 is set before the mode turns to float. After the NaN word the box
                // holds int.MaxValue, and word 2 reads 4F000000, the single-precision bits of
                // 2^31, the float nearest int.MaxValue.
                value.Value = 3000000000m;
                Focus<RadioButton>(card1, "rbSPFloat").Checked = true;
                Type(card1, "txtSPWord2", "7FC00000");
                Assert.Equal(int.MaxValue, value.Value);
                Assert.Equal("4F000000", Gui.Find<TextBox>(card1, "txtSPWord2").Text);
                Assert.Empty(Gui.Errors);
            }
        }

        [Fact]
        public void TheDiaphragmTestSendsItsSettingsAndShowsTheSweep()
        {
            using (var link = new ProgramOnLink("01.00.60", Points))
            {
                SensorControl card1 = Connect(link, 1);
                // The start frequency reaches the card as a single-precision float at byte offset
                // 20 of its Diaphragm block. The three sweep lines and the one peak of Points fill
                // the chart and the peak list.
                Focus<NumericUpDown>(card1, "numDiaphragmStartFreq").Value = 1200;
                Gui.Find<Button>(card1, "btnDiaphragmTest").PerformClick();
                Assert.True(link.Sent("44-19-01-00-01"));
                Assert.Equal(1200f, System.BitConverter.ToSingle(link.Cards[1].Diaphragm, 20));
                Assert.Single(Gui.Find<ListBox>(card1, "lstDiaphragmPeakData").Items);
                Assert.Equal(3, Gui.Find<System.Windows.Forms.DataVisualization.Charting.Chart>(card1, "chartDiaphragmTest").Series["DiaphragmTest"].Points.Count);

                // A card that stops answering ends the wait after 30 s; should the wait not end,
                // the card comes back after 60 s, as if it had swept.
                ComposerController.Card card = link.Cards[1];
                link.Cards.Remove(1);
                var clock = System.Diagnostics.Stopwatch.StartNew();
                // The 45-second ceiling sits below the timer's 60 seconds, so the test fails if
                // only the card's return ended the wait. Leaving the using block disposes the
                // timer, so in a passing run the card is not put back.
                using (new System.Threading.Timer(_ => { card.DiagnosticPolls = 2; link.Cards[1] = card; }, null, 60000, -1))
                    Gui.Find<Button>(card1, "btnDiaphragmTest").PerformClick();
                Assert.InRange(clock.Elapsed.TotalSeconds, 30, 45);
            }
        }
    }
}
