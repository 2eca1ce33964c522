/*
 * Runs the Commands and SensorCard clients in maintenance-port mode over pseudo-terminal pairs.
 * The card's end is served either by a MaintPort with readings loaded from a temporary file, or by
 * Card here, which reads the host's lines byte by byte on a background task, records them and
 * answers each with its echo and a chosen reply. The tests cover reads and sets, a set repeated
 * until the echoed value matches, Abort ending a pending wait, reads that get no data line,
 * reopening the same Commands in another mode, and opening after a failed open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ComposerController;
using Nortadex.Composer.Commands;
using Nortadex.Utilities.MsgQueue;
using Xunit;

namespace Nortadex.Tests
{
    // Commands in MaintPort mode (SensorCard.cs): one card's maintenance port over a pseudo-terminal
    // pair, played by the maintenance-port stand-in or by the test.
    public class MaintPortTests
    {
        /// <summary>
        /// Every test opens at 9600 baud over RS232 with new message queues; only the port differs.
        /// </summary>
        static Commands Open(string port)
        {
            return new Commands(Commands.MessageType.MaintPort, Constants.CommTypes.RS232, Constants.ProtocolTypes.NORTADEX,
                port, 9600, new MsgQueue(), new MsgQueue());
        }

        // The test plays the card: it records each line the host sends and answers it with its echo
        // and reply(line), until the port closes.
        static List<string> Card(PtyPair pty, Func<string, string> reply)
        {
            // seen is filled on the background task and read by the test, so both sides lock it.
            var seen = new List<string>();
            Task.Run(() =>
            {
                var line = new StringBuilder();
                // ReadByte returns -1 once the port closes, which ends the loop and the task.
                for (int b; (b = pty.Device.ReadByte()) >= 0; )
                {
                    if (b != '\n')
                    {
                        line.Append((char)b);
                        continue;
                    }
                    // A carriage return before the newline is dropped, so requests compare without
                    // it.
                    string request = line.ToString().TrimEnd('\r');
                    line.Clear();
                    lock (seen)
                        seen.Add(request);
                    // The echo is the request itself, then the reply, each ended with CRLF.
                    byte[] answer = Encoding.ASCII.GetBytes(request + "\r\n" + reply(request) + "\r\n");
                    pty.Device.Write(answer, 0, answer.Length);
                }
            });
            return seen;
        }

        [Fact]
        public void ReadsAndSetsACardOnItsMaintenancePort()
        {
            string readings = Path.GetTempFileName();
            File.WriteAllText(readings, "[card 3]\nversion = Test Sensor Card 01.02.05\n" +
                "temperature1 = 45.25\ntemperature2 = 50.5\nsetpoint1 = 45\n");
            using (var pty = new PtyPair())
            {
                // MaintPort serves card 3 of the loaded readings on the device end, on its own
                // task.
                Task.Run(() => new MaintPort(ComposerController.Card.Load(readings)[3], pty.Device).Serve());
                var card = Open(pty.Port);
                string version = "";
                float temperature1 = 0, temperature2 = 0, setpoint = 0;

                card.Version(0, ref version);
                Assert.Equal("Test Sensor Card 01.02.05", version);
                card.GetTemp(ref temperature1, ref temperature2);
                Assert.Equal(new[] { 45.25f, 50.5f }, new[] { temperature1, temperature2 });
                card.SetSetpointTemp1(47.5f);
                // The setpoint is read back from the card, so 47.5 shows only if the set reached
                // it.
                card.GetSetpointTemp1(ref setpoint);
                Assert.Equal(47.5f, setpoint);
                card.Close();
            }
            File.Delete(readings);
        }

        [Fact]
        public void ASetIsSentAgainUntilTheCardEchoesItsValue()
        {
            using (var pty = new PtyPair())
            {
                int sets = 0;
                // 47.5 is 423E0000; the first answer carries another value.
                List<string> seen = Card(pty, line => line.StartsWith("M 33") && sets++ == 0 ? "M:33000000 42340000" : "M:" + line.Substring(2));
                var card = Open(pty.Port);

                card.SetSetpointTemp1(47.5f);
                lock (seen)
                    Assert.Equal(new[] { "M 24000000 00000000", "M 33000000 423E0000", "M 33000000 423E0000" }, seen);
                card.Close();
            }
        }

        // The card answers the set of setpoint 1 with another value, the temperature request with
        // another line.
        [Theory]
        [InlineData("M 33", "M:33000000 00000000")]
        [InlineData("M 21", "M:24000000 00000000")]
        public async Task AbortEndsTheWaitForAnEcho(string request, string answer)
        {
            using (var pty = new PtyPair())
            {
                // Lines starting with request get the fixed answer, which does not match what the
                // host waits for, so the call does not finish on its own.
                List<string> seen = Card(pty, line => line.StartsWith(request) ? answer : "M:" + line.Substring(2));
                var card = Open(pty.Port);
                float temperature1 = 0, temperature2 = 0;

                Task<bool> waiting = Task.Run(() => request == "M 33" ? card.SetSetpointTemp1(47.5f) : card.GetTemp(ref temperature1, ref temperature2));
                // Waits up to 5 s for at least three lines, so the call is retrying before the
                // abort.
                SpinWait.SpinUntil(() => seen.Count >= 3, 5000);
                Assert.False(waiting.IsCompleted);
                card.Abort();
                // WhenAny with a 5 s delay turns a wait that Abort does not end into a failed
                // Assert.Same instead of a hung test.
                Assert.Same(waiting, await Task.WhenAny(waiting, Task.Delay(5000)));
                Assert.True(await waiting);
                card.Close();
            }
        }

        [Fact]
        public void AReadWithoutItsDataLineLeavesTheValue()
        {
            using (var pty = new PtyPair())
            {
                // The card confirms each line but sends no data line after it, and no version after
                // its status lines.
                Card(pty, line => line == "S3" ? "Temperature 1 45.25\r\nSetpoint 1 45.00\r\nPWM 1 37.50\r\nHeater 1 2\r\n" +
                    "Temperature 2 50.50\r\nSetpoint 2 5.00\r\nPWM 2 41.25\r\nHeater 2 2" : "M:" + line.Substring(2));
                var card = Open(pty.Port);
                string version = "none";
                // Starting values that a read without its data line must leave unchanged.
                float integralGain = 1, proportionalGain = 2, pwm = 3;

                card.Version(0, ref version);
                card.GetHeater1IntegralGain(ref integralGain);
                card.GetHeater1ProportionalGain(ref proportionalGain);
                card.GetPWM1(ref pwm);
                // The version still comes back empty, while the three numbers keep their starting
                // values 1, 2 and 3.
                Assert.Equal("", version);
                Assert.Equal(new[] { 1f, 2f, 3f }, new[] { integralGain, proportionalGain, pwm });
                card.Close();
            }
        }

        [Fact]
        public void ACardInstanceOpensOnTheController()
        {
            string readings = Path.GetTempFileName();
            File.WriteAllText(readings, "[controller]\nversion = Test Composer Controller 01.00.60\n[card 3]\nversion = Test Sensor Card 01.02.05\n");
            using (var maint = new PtyPair())
            using (var link = new PtyPair())
            {
                Task.Run(() => new MaintPort(ComposerController.Card.Load(readings)[3], maint.Device).Serve());
                // The link end is served by a Controller through ComposerController.Program.Serve,
                // from the same readings.
                Task.Run(() => ComposerController.Program.Serve(new Controller(ComposerController.Card.Load(readings)).Answer, link.Device));
                var cmds = Open(maint.Port);
                string version = "";

                // Closing and reopening the same Commands instance moves it from MaintPort mode on
                // one port to Nortadex mode on the other.
                cmds.Close();
                cmds.Open(Commands.MessageType.Nortadex, Constants.CommTypes.RS232, Constants.ProtocolTypes.NORTADEX, link.Port, 9600,
                    new MsgQueue(), new MsgQueue());
                Assert.True(cmds.Version(0, ref version));
                Assert.Equal("Test Composer Controller 01.00.60", version);
                cmds.Close();
            }
            File.Delete(readings);
        }

        [Fact]
        public void ACardOpensAfterAFailedOpen()
        {
            using (var pty = new PtyPair())
            {
                Card(pty, line => "M:" + line.Substring(2));
                var card = new SensorCard(new MsgQueue());

                // A port name with nothing behind it throws an IOException; Open on the real port
                // must still succeed after that.
                Assert.ThrowsAny<IOException>(() => card.Open(pty.Port + "-none", 9600));
                card.Open(pty.Port, 9600);
                // The command after the reopen is answered, since Card echoes every line.
                Assert.True(card.TempBroadcastDisable());
                card.Close();
            }
        }
    }
}
