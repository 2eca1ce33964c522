/*
 * Drives the program's serial command layers, Commands and ComposerCommands, against a device end
 * over a socat pseudo-terminal pair, so each test puts real bytes on a real terminal. PtyPair
 * makes the pair and owns the socat process. Each test runs its device side on a pool thread,
 * either ComposerController.Program.Serve with a Controller loaded from a readings file or
 * hand-written reads and writes. It then opens the program's side on Port. The tests check the
 * returned values, the exact frames sent and the last line written to the error queue.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ComposerController;
using Nortadex.Composer.Commands;
using Nortadex.Utilities.MsgQueue;
using Xunit;

namespace Nortadex.Tests
{
    // The serial link of 003 (Commands, ComposerCommands, MsgXmit, Comm) over a pseudo-terminal pair:
    // the program's side opens Port through Mono's SerialPort (stubs/ptyshim is preloaded by the
    // test project), the device's side is played by the controller stand-in or by the test.
    public sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// Killing this process in Dispose ends the link between the two terminals.
        /// </summary>
        readonly Process socat;
        /// <summary>
        /// A new directory for each pair, so pairs made by different tests get different link
        /// paths.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "pty-" + Guid.NewGuid().ToString("N"));
        public readonly string Port;
        public readonly FileStream Device;

        public PtyPair()
        {
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "port");
            string device = Path.Combine(dir, "device");
            // socat makes two raw, non-echoing pseudo-terminals joined to each other and puts
            // links to them at device and Port; raw mode keeps binary frames from being altered by
            // line handling.
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + device + " pty,raw,echo=0,link=" + Port) { UseShellExecute = false });
            // Polls up to 250 times at 20 ms, about 5 s, for both links to appear; if they do not,
            // the loop just ends and the FileStream open below throws.
            for (int i = 0; i < 250 && !(File.Exists(device) && File.Exists(Port)); i++)
                Thread.Sleep(20);
            // A buffer size of 1 turns off FileStream buffering, so each Write reaches the
            // terminal at once instead of waiting in a buffer.
            Device = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Dispose()
        {
            // socat is stopped and waited for before the stream is closed and the directory
            // holding its links is deleted.
            socat.Kill();
            socat.WaitForExit();
            Device.Dispose();
            Directory.Delete(dir, true);
        }
    }

    public class ControllerLinkTests
    {
        /// <summary>
        /// Every test opens at 9600 baud with the Nortadex message type and protocol; the errors
        /// queue passed in is where failed commands are logged, as the last test reads back.
        /// </summary>
        static Commands Open(string port, MsgQueue errors)
        {
            var cmds = new Commands(errors, new MsgQueue());
            cmds.Open(Commands.MessageType.Nortadex, Constants.CommTypes.RS232, Constants.ProtocolTypes.NORTADEX,
                port, 9600, errors, new MsgQueue());
            return cmds;
        }

        // ComposerCommands itself, with RetryCount tries per command and readTimeout for each read of a reply.
        static ComposerCommands Composer(string port, ushort retries, int readTimeout)
        {
            var cc = new ComposerCommands { CommType = Constants.CommTypes.RS232, Protocol = Constants.ProtocolTypes.NORTADEX, RetryCount = retries };
            cc.Open(port, 9600, 8, Parity.None, StopBits.One, readTimeout, 1000);
            return cc;
        }

        /// <summary>A set of both setpoints, read back from the card.</summary>
        internal static void SetpointsComeBack(Commands cmds, int card)
        {
            float setpoint1 = 0, setpoint2 = 0;
            Assert.True(cmds.SetSetpointTemp(card, 41.5f, 22f));
            Assert.True(cmds.GetSetpointTemp(card, ref setpoint1, ref setpoint2));
            // Both values sit in one array comparison, so swapped setpoints fail just as a wrong
            // value does.
            Assert.Equal(new[] { 41.5f, 22f }, new[] { setpoint1, setpoint2 });
        }

        [Fact]
        public void ConnectsAndPollsTheControllerStandIn()
        {
            // Card.Load reads a [controller] section, used below for card 0, and a [card N]
            // section for each card.
            string readings = Path.GetTempFileName();
            File.WriteAllText(readings, "[controller]\nversion = Test Composer Controller 01.00.60\n" +
                "[card 2]\nversion = Test Sensor Card 01.02.05\nmode = 3\nconcentration = 12.5\n" +
                "temperature1 = 45.25\ntemperature2 = 50.5\nfrequency = 1234.5\nsample = 7\nrav = 0.25\n" +
                "drive = 2\ngain = 3\nheater1_status = 2\nsteady = 1\nsetpoint1 = 45\nsetpoint2 = 20\n");
            using (var pty = new PtyPair())
            {
                var controller = new Controller(Card.Load(readings));
                Task.Run(() => ComposerController.Program.Serve(controller.Answer, pty.Device));
                var cmds = Open(pty.Port, new MsgQueue());
                string version = "";

                Assert.True(cmds.Version(0, ref version));
                // Trailing NULs are cut, so the text compares equal whether or not the reply pads
                // it.
                Assert.Equal("Test Composer Controller 01.00.60", version.TrimEnd('\0'));
                Assert.True(cmds.Version(2, ref version));
                Assert.Equal("Test Sensor Card 01.02.05", version.TrimEnd('\0'));

                Assert.True(cmds.SetS0Bits(2, 0x7FFFFFF8));
                Assert.True(cmds.GetCurrentData(2));
                // Boxed values are compared with Equals, so each expected element must have the
                // exact type of its property (uint, byte, ushort); 3 would not match 3u.
                // SampleNumber and Gain are expected as 8 and 32 while the file gives sample 7 and
                // gain 3, so the test fixes the values as Commands reports them.
                Assert.Equal(new object[] { 3u, 12.5f, 45.25f, 50.5f, 1234.5f, (byte)8, 0.25f, (byte)32, (ushort)2 },
                    new object[] { cmds.MeasMode, cmds.Concentration, cmds.Temperature1, cmds.Temperature2,
                        cmds.Frequency, cmds.SampleNumber, cmds.RAV, cmds.Gain, cmds.HeaterStatus1 });
                Assert.Equal(0xC400, cmds.SensorStatus());

                SetpointsComeBack(cmds, 2);

                cmds.Close();
            }
            File.Delete(readings);
        }

        [Fact]
        public void ACommandGoesOutOnceInItsFrame()
        {
            string readings = Path.GetTempFileName();
            File.WriteAllText(readings, "[card 1]\nheater1_sample_count = 12\n");
            using (var pty = new PtyPair())
            {
                var controller = new Controller(Card.Load(readings));
                // The set is answered with error code 0 (no CommSuccess flag), the query by the stand-in.
                var tap = new Tap(pty.Device);
                // The third byte of a request is its command letter (0x51, Q, in the request shown
                // for the last test), so every U command gets a reply built here and everything
                // else goes to the controller.
                Task.Run(() => ComposerController.Program.Serve(request => request[2] == 'U' ? Controller.Reply(request, 0x4000, new byte[1]) : controller.Answer(request), tap));
                var cc = Composer(pty.Port, 3, 4000);
                float count = 0;

                Assert.Equal(Constants.Messages.OK, cc.TemperatureSetpoint1Update(1, 41.5f));
                Assert.Equal(Constants.Messages.OK, cc.GetHeater1SampleCount(1, ref count));
                Assert.Equal(12f, count);
                // U0 41.5 and D8 [heater 1, sample count], each once although three tries are allowed.
                Assert.Equal("08-00-55-00-01-00-00-00-26-42-BE-06-00-44-08-01-00-01-04-52", tap.Sent);
                cc.Close();
            }
            File.Delete(readings);
        }

        [Fact]
        public void ASlowReplyIsReadWhole()
        {
            using (var pty = new PtyPair())
            {
                // Built ahead of the device task from request bytes given here, because the
                // request the task reads is never inspected.
                byte[] reply = Controller.Reply(new byte[] { 4, 0, 0x48, 0, 1, 0 }, 0xC000, Encoding.ASCII.GetBytes("Test Sensor Card 01.02.05"));
                // The reply stops after its first bytes, then comes a byte at a time until past the
                // 500 ms that a read may take to start.
                Task.Run(() =>
                {
                    var request = new byte[7];
                    // A read on a terminal may return fewer bytes than asked for, so this loops
                    // until all 7 request bytes are in.
                    for (int n = 0; n < 7; )
                        n += pty.Device.Read(request, n, 7 - n);
                    // Written through a stream of its own: a short write to the device's stream
                    // after a read would send the bytes read with it.
                    using (var device = new FileStream(pty.Device.Name, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                    {
                        device.Write(reply, 0, 5);
                        // With buffering off, Flush after each Write sends each piece on its own,
                        // so the reply really arrives in parts.
                        device.Flush();
                        Thread.Sleep(400);
                        for (int i = 5; i < reply.Length; i++, Thread.Sleep(5))
                        {
                            device.Write(reply, i, 1);
                            device.Flush();
                        }
                    }
                });
                // Only one try is allowed, so the reply must be assembled across its gaps rather
                // than recovered by a resend; 500 ms is the per-read timeout.
                var cc = Composer(pty.Port, 1, 500);
                string version = "";

                Assert.Equal(Constants.Messages.OK, cc.GetHelp(1, ref version));
                Assert.Equal("Test Sensor Card 01.02.05", version);
                cc.Close();
            }
        }

        [Fact]
        public void AVersionIsTheTextOfItsReply()
        {
            using (var pty = new PtyPair())
            {
                // Each version as long as its text; the second is the shorter.
                Task.Run(() => ComposerController.Program.Serve(request => Controller.Reply(request, 0xC000,
                    Encoding.ASCII.GetBytes(request[4] == 1 ? "Test Sensor Card Long Name 01.02.05" : "Test Sensor Card 01.02.05")), pty.Device));
                var cmds = Open(pty.Port, new MsgQueue());
                string version1 = "", version2 = "";

                Assert.True(cmds.Version(1, ref version1));
                Assert.True(cmds.Version(2, ref version2));
                // No trimming here: if the second read kept characters from the first, longer
                // reply, version2 would not equal the short text.
                Assert.Equal(new[] { "Test Sensor Card Long Name 01.02.05", "Test Sensor Card 01.02.05" }, new[] { version1, version2 });
                cmds.Close();
            }
        }

        [Fact]
        public void AD10ReadingOutOfRangeIsRefused()
        {
            string readings = Path.GetTempFileName();
            // Card 1 tracks at a frequency out of range; card 2 is idle, its readings 0 but the temperatures.
            File.WriteAllText(readings, "[card 1]\nmode = 3\nfrequency = 20000\namplitude = 3.21\nq = 412.5\nr2 = 99.87\n" +
                "std_error = 0.012\nconcentration = 12.3456\ntemperature1 = 45.02\ntemperature2 = 50.01\n" +
                "[card 2]\ntemperature1 = 38.5\ntemperature2 = 39.9\n");
            using (var pty = new PtyPair())
            {
                Task.Run(() => ComposerController.Program.Serve(new Controller(Card.Load(readings)).Answer, pty.Device));
                var cc = Composer(pty.Port, 1, 4000);
                uint mode = 0;
                float frequency = 0, amplitude = 0, temperature1 = 0, temperature2 = 0, concentration = 0, q = 0, r2 = 0, stdError = 0;
                int sample = 0;
                // Both lambdas capture the same locals, so every call overwrites them. The array
                // below is evaluated left to right, which makes read_2_7_18(2) the last call, and
                // its temperatures 38.5 and 39.9 are the ones checked next.
                Func<byte, Constants.LogMsg> read = card => cc.GetSensorData(card, ref mode, ref frequency, ref amplitude, ref temperature1,
                    ref temperature2, ref concentration, ref q, ref r2, ref sample);
                Func<byte, Constants.LogMsg> read_2_7_18 = card => cc.GetSensorData_2_7_18(card, ref mode, ref frequency, ref amplitude,
                    ref temperature1, ref temperature2, ref concentration, ref q, ref r2, ref sample, ref stdError);

                // Card 1 fails in both reading forms because its frequency is 20000, while card
                // 2's zero readings pass.
                Assert.Equal(new[] { Constants.Messages.cmndInvalidDataReceived, Constants.Messages.cmndInvalidDataReceived, Constants.Messages.OK, Constants.Messages.OK },
                    new[] { read(1), read_2_7_18(1), read(2), read_2_7_18(2) });
                Assert.Equal(new[] { 38.5f, 39.9f }, new[] { temperature1, temperature2 });
                cc.Close();
            }
            File.Delete(readings);
        }

        // The test plays the device: it takes the Q0 request for sensor 1 (04 00 51 00 01 00 52) and
        // answers with the given bytes, or not at all. A good answer would be
        // 0A 00 51 00 01 00 CC 00 00 00 34 42 94 (45.0).
        [Theory]
        [InlineData("0A 00 51 00 01 00 CC 00 00 00 34 42 95", -201, "Comm Error - Checksum error on received data message")]
        [InlineData("0A 00 51 01 01 00 CC 00 00 00 34 42 95", -202, "Comm Error - Transmit / Receive Command error")]
        [InlineData(null, -100, "Comm. Error - Communication Timeout")]
        [InlineData("07 00 51 00 01 00 40 00 0C 9E", -12, "Invalid Sensor Number")]
        public async Task ABadReplyFailsTheCommandAndIsLogged(string reply, int code, string text)
        {
            using (var pty = new PtyPair())
            {
                // Reads the 7-byte request, writes the reply bytes if there are any, and returns
                // the request as hyphenated hex for the check below. The first case is the good
                // answer with its last byte changed, the second is the good answer with its fourth
                // byte changed, and null sends nothing so the command times out.
                var device = Task.Run(() =>
                {
                    var request = new byte[7];
                    for (int n = 0; n < 7; )
                        n += pty.Device.Read(request, n, 7 - n);
                    if (reply != null)
                        pty.Device.Write(reply.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray(), 0, reply.Split(' ').Length);
                    return BitConverter.ToString(request);
                });
                var errors = new MsgQueue();
                var cmds = Open(pty.Port, errors);
                float setpoint = 0;

                // Every bad case makes the command return false rather than throw.
                Assert.False(cmds.GetSetpointTemp1(1, ref setpoint));
                Assert.Equal("04-00-51-00-01-00-52", await device);
                string logged = "";
                // Drains the queue and keeps only the newest line; Get returns null once the queue
                // is empty.
                for (string line; (line = errors.Get()) != null; )
                    logged = line;
                // The line must end with the priority, the command and its sensor, then "Error",
                // the code, two spaces and the text, for example "Error-201  Comm Error - Checksum
                // error on received data message".
                Assert.EndsWith("HIGH\tQ0 sensor 1\tError" + code + "  " + text, logged);
                cmds.Close();
            }
        }
    }
}
