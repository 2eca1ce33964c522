// A stand-in for one sensor card's maintenance port (a device), not the card itself: the line protocol
// that Nortadex.Composer.Commands/SensorCard.cs speaks, with the values of one card of the
// readings file (Card.cs). Written from what SensorCard sends and parses:
// - the card echoes every line it gets, then answers it: "M aaaaaaaa bbbbbbbb" with "M:aaaaaaaa bbbbbbbb"
//   (a line it does not keep is still answered so), "H1  n" with "H1:  n", "S3" with its status.
// - a read is answered, after that, by a data line whose second word is the value in 8 hex digits: a
//   float most significant byte first (SensorCard decodes it into value[3] .. value[0]) or an integer.
// - aa = GG HH 00 RR: group GG, heater HH (00 heater 1, 01 heater 2), register RR.
//   20 temperatures measured (bb 1) or not (0); not measured, M 21 gets "M:28000000 00000000" lines
//      (guess: GetTemp returns false on "M:28")
//   21 temperatures: two lines "T1 <temperature> SP <setpoint> PWM <pwm> HS <heater status>", then T2
//      (GetTemp takes word 1 of each line: 8 words a line, 15 once two are joined)
//   24 temperature broadcast on (bb 1) / off (0): both temperature lines every second; on at start,
//      since Commands turns it off on opening
//   30 heater HH on (bb 1) / off (0); 31 heater state: "M:32HH0000 <status>" (guess: 2 on, 0 off, as
//      the controller stand-in's R4 / R5)
//   33 heater HH setpoint = float bb; 34 read it: "M:35000000 <setpoint>" (HH 00) or "M:36000000" (HH 01),
//      only while that setpoint broadcast is on (guess: GetHeaterSetpoint turns it on first)
//   37 RR 06 / 07: heater HH integral / proportional gain = float bb; 38 RR 06 / 07 / 08 read the
//      gains and the heater's PWM: "M:38HH00RR <value>"
//   04 / 06: broadcast item HH off / on, bb the key 74696600 (SensorCard's "M 04356578 74696600"):
//      items 35 / 36 the setpoint broadcasts, 22 / 23 off turn heater 1 / 2 off (HeatersOff)
// - "H1  n" sets heater 1's PWM to n (read back by 38 RR 08).
// - "S3": eight status lines, then the version (SensorCard.Version takes the tenth line, echo included).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ComposerController
{
    public class MaintPort
    {
        readonly Card card;
        readonly Stream port;
        readonly object writing = new object();
        readonly HashSet<int> broadcasts = new HashSet<int>();   // items switched on by "M 06ii...."
        bool measuring = true, broadcasting = true;

        public MaintPort(Card card, Stream port)
        {
            this.card = card;
            this.port = port;
        }

        // mono ComposerController.exe --maint READINGS_FILE PORT: serves the first [card N] of the file.
        public static int Run(string readings, string device)
        {
            Dictionary<int, Card> cards = Card.Load(readings);
            if (!cards.Keys.Any(n => n > 0))
            {
                Console.Error.WriteLine(readings + ": no [card N] section");
                return 2;
            }
            using (var port = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                new MaintPort(cards[cards.Keys.Where(n => n > 0).Min()], port).Serve();
            return 0;
        }

        // Answers each line the host sends, and broadcasts the temperatures while that is on.
        // Returns when the port closes.
        public void Serve()
        {
            bool served = false;
            Task.Run(() =>
            {
                for (; !served; Thread.Sleep(1000))
                    if (broadcasting)
                        Send(Temperatures());
            });
            try
            {
                var line = new StringBuilder();
                for (int b; (b = port.ReadByte()) >= 0; )
                {
                    if (b != '\n')
                        line.Append((char)b);
                    else
                    {
                        string request = line.ToString().TrimEnd('\r');
                        line.Clear();
                        Send(new[] { request }.Concat(Answer(request)));
                    }
                }
            }
            finally
            {
                served = true;
            }
        }

        // Each answer in one write, so that a broadcast never comes between its lines.
        void Send(IEnumerable<string> lines)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(string.Concat(lines.Select(l => l + "\r\n")));
            lock (writing)
            {
                port.Write(bytes, 0, bytes.Length);
                port.Flush();
            }
        }

        List<string> Answer(string request)
        {
            if (request == "S3")
                return Status();
            if (request.StartsWith("H1 "))
            {
                card["heater1_pwm"] = int.Parse(request.Substring(2).Trim(), CultureInfo.InvariantCulture);
                return new List<string> { "H1:" + request.Substring(2) };
            }
            string[] w = request.Split(' ');
            uint a, b;
            if (w.Length != 3 || w[0] != "M" || w[1].Length != 8 || w[2].Length != 8
                || !uint.TryParse(w[1], NumberStyles.HexNumber, null, out a) || !uint.TryParse(w[2], NumberStyles.HexNumber, null, out b))
                return new List<string> { "?" };

            var reply = new List<string> { "M:" + w[1] + " " + w[2] };
            int group = (int)(a >> 24), hh = (int)(a >> 16) & 0xFF, rr = (int)a & 0xFF;
            string heater = "heater" + (hh + 1) + "_";
            if (group >= 0x30 && group <= 0x38 && hh > 1)
                return reply;   // a heater it does not have: taken, not kept
            switch (group)
            {
                case 0x20: measuring = b != 0; break;
                case 0x21: reply.AddRange(Temperatures()); break;
                case 0x24: broadcasting = b != 0; break;
                case 0x30: card[heater + "status"] = b != 0 ? 2 : 0; break;
                case 0x31: reply.Add(string.Format("M:32{0:X2}0000 {1:X8}", hh, (uint)card[heater + "status"])); break;
                case 0x33: card["setpoint" + (hh + 1)] = Float(b); break;
                case 0x34:
                    if (broadcasts.Contains(0x35 + hh))
                        reply.Add(string.Format("M:{0:X2}000000 {1}", 0x35 + hh, Hex(card["setpoint" + (hh + 1)])));
                    break;
                case 0x37:
                    if (rr == 6 || rr == 7)
                        card[heater + (rr == 6 ? "i_gain" : "p_gain")] = Float(b);
                    break;
                case 0x38:
                    string key = rr == 6 ? "i_gain" : rr == 7 ? "p_gain" : rr == 8 ? "pwm" : null;
                    if (key != null)
                        reply.Add(string.Format("M:{0:X8} {1}", a, Hex(card[heater + key])));
                    break;
                case 0x04:
                case 0x06:
                    if (group == 0x06)
                        broadcasts.Add(hh);
                    else
                        broadcasts.Remove(hh);
                    if (group == 0x04 && (hh == 0x22 || hh == 0x23))
                        card["heater" + (hh - 0x21) + "_status"] = 0;
                    break;
            }
            return reply;
        }

        List<string> Temperatures()
        {
            if (!measuring)
                return new List<string> { "M:28000000 00000000", "M:28000000 00000000" };
            return new[] { 1, 2 }.Select(h => string.Format("T{0} {1} SP {2} PWM {3} HS {4:X8}", h,
                Hex(card["temperature" + h]), Hex(card["setpoint" + h]), Hex(card["heater" + h + "_pwm"]),
                (uint)card["heater" + h + "_status"])).ToList();
        }

        List<string> Status()
        {
            var lines = new List<string>();
            foreach (int h in new[] { 1, 2 })
                lines.AddRange(new[]
                {
                    string.Format(CultureInfo.InvariantCulture, "Temperature {0} {1:0.00}", h, card["temperature" + h]),
                    string.Format(CultureInfo.InvariantCulture, "Setpoint {0} {1:0.00}", h, card["setpoint" + h]),
                    string.Format(CultureInfo.InvariantCulture, "PWM {0} {1:0.00}", h, card["heater" + h + "_pwm"]),
                    string.Format(CultureInfo.InvariantCulture, "Heater {0} {1}", h, card["heater" + h + "_status"]),
                });
            lines.Add(card.Version);
            return lines;
        }

        static string Hex(double value)
        {
            return BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0).ToString("X8");
        }

        static float Float(uint bits)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }
    }
}
