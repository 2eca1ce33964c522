/*
 * Provides ProgramOnLink, which writes a readings file for a controller and cards 1 and 2, serves
 * it through a Controller on a pseudo-terminal or loads it into a CardMemory, resets the saved
 * settings, and starts the main window logged in as Laboratory with the device and port chosen.
 * Tap sits between the device end and the server and copies every byte the program wrote. The
 * tests connect, enable cards and poll them by calling ProcessComposerData, then check the shown
 * readings, the chart range, the averaged changes, a legacy card, closing or disconnecting during
 * a poll, and failed connects.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComposerController;
using Nortadex.Composer.MultiSensor;
using Xunit;

namespace Nortadex.Tests
{
    /// <summary>
    /// The program on a link: the main window and its sensor tabs against the controller stand-in,
    /// on a pseudo-terminal (RS-232) or on a DeviceNet card's memory, as the operator drives them.
    /// </summary>
    public sealed class ProgramOnLink : System.IDisposable
    {
        /// <summary>
        /// Set only for RS-232; null for any other device, so Dispose uses a null check.
        /// </summary>
        public readonly PtyPair Pty;
        /// <summary>
        /// Set only when the device is not RS-232.
        /// </summary>
        readonly CardMemory memory;
        public readonly MultiSensor Form;
        /// <summary>
        /// Cards from the readings file by number; the server was given this same map, so a test
        /// can change a reading between polls and the next answer carries it.
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, Card> Cards;
        /// <summary>
        /// Temporary file holding the readings, deleted in Dispose.
        /// </summary>
        readonly string readings = Path.GetTempFileName();

        public ProgramOnLink(string controllerVersion, string moreReadings = "", string device = "RS-232")
        {
            // Card 1 is in mode 3 with a full set of readings, and moreReadings is appended to its
            // section before card 2's starts; card 2 is in mode 0 with few readings.
            File.WriteAllText(readings, "[controller]\nversion = Test Composer Controller " + controllerVersion + "\n" +
                "[card 1]\nversion = Test Sensor Card 01.02.05\nmode = 3\nconcentration = 12.3456\n" +
                "temperature1 = 45.25\ntemperature2 = 50.5\nfrequency = 1234.567\namplitude = 3.21\nq = 412.5\n" +
                "r2 = 99.87\nstd_error = 0.012\nrav = 0.004\nheater1_pwm = 37.5\nheater2_pwm = 41.25\nsample = 1\n" +
                "drive = 2\ngain = 3\nsteady = 1\nsetpoint1 = 45\nsetpoint2 = 5\ncarrier_weight = 28.01\ncarrier_gamma = 1.4\n" +
                "precursor_weight = 102.03\nprecursor_gamma = 1.1215\nheater1_p_gain = 10\n" +
                moreReadings + "\n[card 2]\nversion = Test Sensor Card 00.09.20\nmode = 0\ndrive = 1\nsetpoint1 = 40\nsetpoint2 = 5\n");
            Cards = Card.Load(readings);
            if (device == "RS-232")
            {
                Pty = new PtyPair();
                // The server reads and writes through Tap, so Sent can check what the program
                // sent.
                tap = new Tap(Pty.Device);
                // Serve runs on a pool thread and answers each request with Controller.Answer.
                Task.Run(() => ComposerController.Program.Serve(new Controller(Cards).Answer, tap));
            }
            else
                memory = new CardMemory(readings);
            // Reset before the window starts, so settings saved by an earlier test do not carry
            // over.
            Nortadex.Composer.MultiSensor.Properties.Settings.Default.Reset();
            Form = Gui.Start();
            Gui.LogIn(Form, "Laboratory", "laboratory");
            // Device and port are chosen after the log-in, through the combo boxes.
            Gui.Find<ComboBox>(Form, "cbCommDevice").Text = device;
            if (Pty != null)
                Gui.Find<ComboBox>(Form, "cbPort").Text = Pty.Port;
        }

        /// <summary>
        /// Set only on RS-232 links, so Sent applies only to those.
        /// </summary>
        readonly Tap tap;

        /// <summary>Starts a timer that runs the action once, at a tick that comes inside the poll's
        /// own DoEvents, where a click lands while a card polls.</summary>
        public static Timer InsideAPoll(System.Action action)
        {
            // A 10 ms timer ticks from whichever loop pumps messages; the action runs only on a
            // tick whose stack holds timerComposerData_Tick, one pumped from inside the poll
            // handler, and the timer then stops so it runs once.
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                if (System.Environment.StackTrace.Contains("timerComposerData_Tick"))
                {
                    timer.Stop();
                    action();
                }
            };
            timer.Start();
            // The caller disposes the returned timer.
            return timer;
        }

        /// <summary>Whether the program sent a frame that starts with these bytes (command, subcommand, sensor, program, data).</summary>
        public bool Sent(string frameStart)
        {
            // Sent holds the bytes as BitConverter text, pairs of hex digits joined by dashes, so
            // frameStart must be written that way, such as 0A-1F.
            return tap.Sent.Contains(frameStart);
        }

        public CheckBox Comm
        {
            get { return Gui.Find<CheckBox>(Form, "chkEnableComm"); }
        }

        public SensorControl Sensor(int number)
        {
            // Tab pages are in card order, so card n is on page n - 1, and each page holds one
            // SensorControl.
            return Gui.Find<TabControl>(Form, "tabSensors").TabPages[number - 1].Controls.OfType<SensorControl>().Single();
        }

        public void Dispose()
        {
            // Skipped when a test already closed the window, as the message loop test does.
            if (!Form.IsDisposed)
            {
                // Disconnects before the window closes.
                Comm.Checked = false;
                // Set back so a test that chose another device does not leave it saved for the
                // next window start.
                Gui.Find<ComboBox>(Form, "cbCommDevice").Text = "RS-232";   // the device the window saves
                Form.Close();
                Form.Dispose();
            }
            // Whichever of Pty and memory was created is disposed.
            Pty?.Dispose();
            memory?.Dispose();
            File.Delete(readings);
        }
    }

    /// <summary>Passes the device's end of the link to the stand-in and keeps what the program sent.</summary>
    sealed class Tap : Stream
    {
        readonly Stream inner;
        readonly MemoryStream sent = new MemoryStream();

        public Tap(Stream inner)
        {
            this.inner = inner;
        }

        public string Sent
        {
            // Locked because Read runs on the server's thread while tests call Sent from the GUI
            // thread.
            get { lock (sent) return System.BitConverter.ToString(sent.ToArray()); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Reading the device end yields what the program wrote, so every byte read is
            // recorded; n may be less than count, or zero.
            int n = inner.Read(buffer, offset, count);
            lock (sent) sent.Write(buffer, offset, n);
            return n;
        }

        /// <summary>
        /// The server's answers pass through without being recorded.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count) { inner.Write(buffer, offset, count); }
        public override void Flush() { inner.Flush(); }
        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return true; } }
        public override bool CanSeek { get { return false; } }
        /// <summary>
        /// The link is a stream without a length or position.
        /// </summary>
        public override long Length { get { throw new System.NotSupportedException(); } }
        public override long Position { get { throw new System.NotSupportedException(); } set { throw new System.NotSupportedException(); } }
        public override long Seek(long offset, SeekOrigin origin) { throw new System.NotSupportedException(); }
        public override void SetLength(long value) { throw new System.NotSupportedException(); }
    }

    [Collection("GUI")]
    public class ProgramLinkTests
    {
        [Fact]
        public void ConnectsEnablesCardsAndShowsThePolledReadings()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                // A LimeGreen Comm box marks the connection.
                Assert.Equal(Color.LimeGreen, link.Comm.BackColor);
                Assert.StartsWith("Test Composer Controller 01.00.60", Gui.Find<TextBox>(link.Form, "txtControllerVersion").Text);

                SensorControl card1 = link.Sensor(1);
                card1.SensorCardEnabled = true;
                Assert.StartsWith("Test Sensor Card 01.02.05", Gui.Find<TextBox>(card1, "txtSensorVersion").Text);
                // The setpoints come from card 1's readings, 45 and 5.
                Assert.Equal(new[] { 45m, 5m }, new[] { card1.Setpoint1, card1.Setpoint2 });
                // The gas names are shown from the carrier and precursor readings.
                Assert.Equal("Nitrogen", card1.CarrierGas);
                Assert.Equal("R134a", card1.PrecursorGas);
                Assert.Equal(10m, Gui.Find<NumericUpDown>(card1, "numHeater1PGain").Value);

                // Both polls succeed; the shown values are checked after the second.
                Assert.True(card1.ProcessComposerData());
                Assert.True(card1.ProcessComposerData());
                Assert.Equal("Track", Gui.Find<TextBox>(card1, "txtSensorMode").Text);
                Assert.Equal("1234.567", Gui.Find<TextBox>(card1, "txtFrequency").Text);
                var concentration = Gui.Find<TextBox>(card1, "txtConcentration");
                Assert.Equal("12.3456", concentration.Text);
                Assert.Equal(Color.LimeGreen, concentration.BackColor);
                // Temperature is shown to three decimals and PWM to two.
                Assert.Equal("45.250", Gui.Find<TextBox>(card1, "txtTemperature1").Text);
                Assert.Equal("412.5", Gui.Find<TextBox>(card1, "txtQ").Text);
                Assert.Equal("0.004", Gui.Find<TextBox>(card1, "txtRav").Text);
                Assert.Equal("37.50", Gui.Find<TextBox>(card1, "txtHeater1Pwm").Text);
                // From card version 1.00.00 the S0 gain byte holds gain * 10 + drive.
                Assert.Equal(2m, Gui.Find<NumericUpDown>(card1, "numDrive").Value);
                Assert.Equal("3", Gui.Find<TextBox>(card1, "txtGain").Text);

                SensorControl card2 = link.Sensor(2);
                card2.SensorCardEnabled = true;
                Assert.Equal(new[] { 40m, 5m }, new[] { card2.Setpoint1, card2.Setpoint2 });
                Assert.True(card2.ProcessComposerData());
                // Card 2's mode 0 shows Idle, where card 1's mode 3 shows Track.
                Assert.Equal("Idle", Gui.Find<TextBox>(card2, "txtSensorMode").Text);
                Assert.Equal(1m, Gui.Find<NumericUpDown>(card2, "numDrive").Value);

                link.Comm.Checked = false;
                // Turning Comm off disables the enabled card.
                Assert.False(card1.SensorCardEnabled);
                // Reconnecting on the same port works after a disconnect.
                link.Comm.Checked = true;
                Assert.Equal(Color.LimeGreen, link.Comm.BackColor);
                // No error reached Gui.Errors during the whole run.
                Assert.Empty(Gui.Errors);
            }
        }

        [Fact]
        public void ClosingWhileACardPollsEndsTheMessageLoop()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                link.Sensor(1).SensorCardEnabled = true;
                // A click on the close box is taken in by the next pump; while a card polls, that is
                // mostly the poll's own DoEvents.
                Timer close = ProgramOnLink.InsideAPoll(link.Form.Close);
                // An exception in a tick leaves Application.Run: a loop that never ends fails the test.
                var limit = new Timer { Interval = 5000 };
                // The limit stops itself first, so it throws only once.
                limit.Tick += (s, e) => { limit.Stop(); throw new System.TimeoutException("the window closed, the program runs on"); };
                limit.Start();
                // Runs the real message loop, which the close from inside a poll must end.
                Application.Run(link.Form);
                limit.Dispose();
                close.Dispose();
                // Closing disposed the window.
                Assert.True(link.Form.IsDisposed);
                Assert.Empty(Gui.Errors);
            }
        }

        [Fact]
        public void CommDisabledWhileACardPollsStopsThePolling()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                link.Sensor(1).SensorCardEnabled = true;
                Timer disable = ProgramOnLink.InsideAPoll(() => link.Comm.Checked = false);
                // Pumps for 2 s, so polls run and the timer fires inside one of them.
                Gui.Pump(2000);
                disable.Dispose();
                Assert.False(link.Comm.Checked);
                // The private poll timer is read through reflection; it must be stopped once Comm
                // is off.
                var poll = (Timer)typeof(MultiSensor).GetField("timerComposerData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(link.Form);
                Assert.False(poll.Enabled);
            }
        }

        [Fact]
        public void TrackingScalesTheFrequencyChartAndAveragesTheChanges()
        {
            // Before controller 1.00.57 the program works out RAV itself, from the last 200 changes.
            using (var link = new ProgramOnLink("01.00.50", "frequency = 1234.56\n"))
            {
                link.Comm.Checked = true;
                SensorControl card1 = link.Sensor(1);
                card1.SensorCardEnabled = true;
                // A range one step wide: the first tracked sample centres it on that sample.
                var min = Gui.Find<NumericUpDown>(card1, "numFrequencyYAxisMin");
                var max = Gui.Find<NumericUpDown>(card1, "numFrequencyYAxisMax");
                min.Value = 1000;
                max.Value = 1000.01m;
                Assert.True(card1.ProcessComposerData());
                // Centred on the sample 1234.56, the range keeps its 0.01 width.
                Assert.Equal(new[] { 1234.56m, 1234.57m }, new[] { min.Value, max.Value });

                // A 1 Hz change at each sample: RAV = sqrt(n / 2n), also once the 200 are full.
                for (int poll = 0; poll < 205; poll++)
                {
                    // Alternates 1234.56 and 1235.56, so every change is 1 Hz.
                    link.Cards[1]["frequency"] = 1234.56 + poll % 2;
                    card1.ProcessComposerData();
                }
                // sqrt(1/2) is 0.7071, shown to three decimals as 0.707.
                Assert.Equal("0.707", Gui.Find<TextBox>(card1, "txtRav").Text);
            }
        }

        [Fact]
        public void ALegacyCardShowsItsOwnHeaterStates()
        {
            using (var link = new ProgramOnLink("01.00.60", "version = Test Sensor Card 02.07.18\n"))
            {
                link.Comm.Checked = true;
                SensorControl card1 = link.Sensor(1);
                // The legacy option is ticked before the card is enabled.
                Gui.Find<CheckBox>(card1, "chkLegacySensorEnabled").Checked = true;
                card1.SensorCardEnabled = true;
                // A legacy card keeps the fixed S0 layout, whatever mask it is sent.
                link.Cards[1]["s0_mask"] = 0;
                link.Cards[1]["heater1_status"] = 2;
                Assert.True(card1.ProcessComposerData());
                // heater1_status 2 shows as LimeGreen text in the temperature 1 box.
                Assert.Equal(Color.LimeGreen, Gui.Find<TextBox>(card1, "txtTemperature1").ForeColor);
                // Nor does its D10 carry RAV: the program works it out, as for an old controller.
                link.Cards[1]["frequency"] = 1235.567;
                Assert.True(card1.ProcessComposerData());
                Assert.Equal("0.707", Gui.Find<TextBox>(card1, "txtRav").Text);
            }
        }

        [Fact]
        public void AnOldControllerAsksBeforeConnecting()
        {
            using (var link = new ProgramOnLink("00.01.09"))
            {
                // Controller 00.01.09 is refused with a Version Error dialog, and Comm stays off
                // with a Tomato background.
                Assert.Equal("Version Error", Gui.CloseDialogOf(() => link.Comm.Checked = true));
                Assert.False(link.Comm.Checked);
                Assert.Equal(Color.Tomato, link.Comm.BackColor);
            }
        }

        [Fact]
        public void APortThatDoesNotExistLeavesCommOff()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                // A path with no device behind it makes the open fail with a Communication Error
                // dialog.
                Gui.Find<ComboBox>(link.Form, "cbPort").Text = "/tmp/no-such-port";
                Assert.Equal("Communication Error", Gui.CloseDialogOf(() => link.Comm.Checked = true));
                Assert.False(link.Comm.Checked);
            }
        }
    }
}
