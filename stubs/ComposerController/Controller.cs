// A stand-in for the Composer controller and its sensor cards (a device), not the device itself.
// Answer maps one request frame to one reply frame, whatever carries them (serial port here).
// Written from what Nortadex.Composer.Commands sends and decodes:
// request  [0..1] L = 4 + n | [2] command | [3] subcommand | [4] sensor | [5] program | n data | checksum
// reply    [0..1] L' = 6 + m | [2..5] echoed | [6..7] status, high byte first | m data | checksum
// The checksum is the sum of the bytes from [2] to the one before it, mod 256.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ComposerController
{
    public class Controller
    {
        const ushort CommSuccess = 0xC000;    // long status form (0x4000) + success (0x8000)

        // Query / update pairs (Q n reads what U n wrote); f f32, I u32, i i32, s i16, h u16, b byte.
        static readonly Dictionary<int, string> QU = new Dictionary<int, string>
        {
            { 0, "setpoint1:f" }, { 1, "setpoint2:f" }, { 2, "carrier_weight:f" }, { 3, "carrier_gamma:f" },
            { 4, "precursor_weight:f" }, { 5, "precursor_gamma:f" }, { 6, "allow_user_zero:I" },
            { 9, "setpoint1:f setpoint2:f" }, { 10, "depth:i" },
        };

        // S0 with mask bit 30 set: the mask, then each field whose bit is set, in this order (ParseS0).
        static readonly (int bit, string field)[] S0Fields =
        {
            (29, "mode:I"), (28, "concentration:f"), (27, "temperature1:f"), (26, "temperature2:f"),
            (25, "errors:I"), (24, "warnings:I"), (23, "heater1_status:h"), (22, "heater2_status:h"),
            (21, "sample:b"), (20, "frequency:f"), (19, "amplitude:f"), (15, "r2:f"), (14, "std_error:f"),
            (13, "q:f"), (12, "heater1_pwm:f"), (11, "heater2_pwm:f"), (10, "gain_drive:b"),
            (9, "heater1_d_gain:f"), (8, "heater1_i_gain:f"), (7, "heater1_p_gain:f"),
            (6, "heater2_d_gain:f"), (5, "heater2_i_gain:f"), (4, "heater2_p_gain:f"), (3, "rav:f"),
        };
        // Guess: without bit 30 in the last U20 mask S0 has the fixed layout that the
        // 7-argument GetCurrentData reads; the card's init sends U20 0x3FE00000 and reads that.
        const string S0Fixed = "mode:I concentration:f temperature1:f temperature2:f :I heater1_status:s heater2_status:s";
        const string D10 = "mode:I frequency:f amplitude:f q:f r2:f std_error:f concentration_fraction:f temperature1:f temperature2:f :I sample:b";
        // D8 / D9 [heater, parameter]: the parameter numbers ComposerCommands.cs uses.
        static readonly Dictionary<byte, string> HeaterParameter = new Dictionary<byte, string>
        {
            { 4, "sample_count" }, { 6, "i_gain" }, { 7, "p_gain" }, { 8, "pwm" }, { 10, "d_gain" },
            { 11, "at" }, { 14, "near" }, { 17, "over" },
        };

        class Refused : Exception
        {
            public readonly byte Code;
            public Refused(byte code) { Code = code; }
        }

        readonly Dictionary<int, Card> cards;
        readonly int MaxData;                 // data bytes the link carries in one reply

        // On RS-232 the host takes L' <= 197 (MsgXmit.cs:230): 191 data bytes.
        public Controller(Dictionary<int, Card> cards, int maxData = 191)
        {
            this.cards = cards;
            MaxData = maxData;
        }

        public byte[] Answer(byte[] request)
        {
            try
            {
                Card card;
                if (request.Length < 7 || BitConverter.ToUInt16(request, 0) != request.Length - 3)
                    throw new Refused(17);
                if (Sum(request, 2, request.Length - 3) != request[request.Length - 1])
                    throw new Refused(18);
                if (!cards.TryGetValue(request[4], out card))
                    throw new Refused(12);
                byte[] data = Execute(card, (char)request[2] + request[3].ToString(), request[5],
                    request.Skip(6).Take(request.Length - 7).ToArray());
                int flags = (card["steady"] != 0 ? 0x0400 : 0) | (card["at_temperature"] != 0 ? 0x0800 : 0);
                return Reply(request, (ushort)(CommSuccess | flags), data);
            }
            catch (Refused r)
            {
                return Error(request, r.Code);
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException)
            {
                return Error(request, 17);   // too few data bytes for the command
            }
        }

        byte[] Execute(Card c, string command, byte program, byte[] d)
        {
            var w = new BinaryWriter(new MemoryStream());
            switch (command)
            {
                case "H0":
                    // NUL-padded to the longest reply; GetHelp drops the NULs.
                    w.Write(Encoding.ASCII.GetBytes(c.Version.PadRight(MaxData, '\0')), 0, MaxData);
                    break;
                case "S0":
                    Poll(c);
                    uint mask = (uint)c["s0_mask"];
                    if ((mask & 0x40000000) == 0)
                        Write(w, c, S0Fixed);
                    else
                    {
                        w.Write(mask);
                        foreach (var f in S0Fields.Where(f => (mask & (1u << f.bit)) != 0))
                            Write(w, c, f.field);
                    }
                    break;
                case "D10":
                    Poll(c);
                    Write(w, c, D10);
                    break;
                case "S3":
                    Write(w, c, "heater" + program + "_status:h");
                    break;
                case "S90":
                    Write(w, c, "test_pwm1:I test_pwm2:I test_pwm_avail:I");
                    break;
                case "D7":
                    Points(w, c, d[0] == 1, d[1] == 1);
                    break;
                case "D8":
                    w.Write(d, 0, 2);
                    Write(w, c, HeaterKey(d) + ":f");
                    break;
                case "D9":
                    Read(d, 2, c, HeaterKey(d) + ":f");
                    break;
                case "D15":
                    SensorCardMessage(c, d);
                    break;
                case "D16":
                    w.Write((byte)c.Peaks.Count);
                    break;
                case "D17":
                    if (d[0] < 1 || d[0] > c.Peaks.Count)
                        throw new Refused(19);
                    float[] p = c.Peaks[d[0] - 1];   // frequency amplitude q gain bad saturated valid_ratio
                    w.Write(d[0]); w.Write((byte)p[4]); w.Write(p[0]); w.Write(p[1]); w.Write(p[2]);
                    w.Write(0); w.Write((int)p[3]); w.Write((int)p[5]); w.Write((int)p[6]);
                    break;
                case "D18":
                    // GetDrive reads d[8] only; the request's 8 bytes are echoed before it (guess).
                    w.Write(d, 0, 8);
                    w.Write((byte)c["drive"]);
                    break;
                case "D23":
                    c.Diaphragm = d.Take(44).ToArray();
                    break;
                case "D24":
                    w.Write(c.Diaphragm);
                    break;
                case "D25":
                    // Guess: a diagnostic sweep reports mode 2 on the next S0 poll, then 1 or 3,
                    // which is what the program waits for (SC3:549-560).
                    c.DiagnosticPolls = d[0] == 1 ? 2 : 0;
                    if (d[0] == 1)
                        c["mode"] = c["mode"] == 3 || c["mode"] == 4 ? 3 : 1;
                    break;
                case "R0": c["mode"] = 3; break;    // tracking start / stop (guess: Track / Ready)
                case "R6": c["mode"] = 1; break;
                case "R4": c["heater" + program + "_status"] = 2; break;   // heater on / off (guess: 2 / 0)
                case "R5": c["heater" + program + "_status"] = 0; break;
                case "U20":
                    Read(d, 0, c, "s0_mask:I");
                    break;
                case "R2": case "R3": case "R10": case "R99": case "D13":
                    break;   // calibrate, reset reference, sync, comm mode, SD-card settings: nothing to keep
                default:
                    int sub = command[0] == 'Q' || command[0] == 'U' ? int.Parse(command.Substring(1)) : -1;
                    if (!QU.ContainsKey(sub))
                        throw new Refused(20);
                    if (command[0] == 'Q')
                        Write(w, c, QU[sub]);
                    else
                        Read(d, 0, c, QU[sub]);
                    break;
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        // S0 and D10 polls: the sample number moves on while the card tracks (SC2:680-720).
        static void Poll(Card c)
        {
            if (c.DiagnosticPolls > 0)
                c.DiagnosticPolls--;
            if (c.Get("mode") == 3 || c.Get("mode") == 4)
                c["sample"] = ((int)c["sample"] + 1) % 256;
        }

        // D7 [0, 1] starts the sweep, D7 [0, 0] goes on, D7 [1, 0] sends the track points:
        // [0] echo, [1] N, [2] 0, N pairs (amplitude, frequency), then 1 while more is to come.
        static void Points(BinaryWriter w, Card c, bool track, bool start)
        {
            if (start)
                c.SweepNext = 0;
            List<float[]> points = track ? c.Track : c.Sweep;
            int from = track ? 0 : c.SweepNext;
            int n = Math.Min(track ? 11 : 20, points.Count - from);   // the program's arrays: 11 and 100
            if (!track)
                c.SweepNext += n;
            w.Write((byte)(track ? 1 : 0)); w.Write((byte)n); w.Write((byte)0);
            foreach (float[] p in points.Skip(from).Take(n))
            {
                w.Write(p[1]);
                w.Write(p[0]);
            }
            w.Write((byte)(!track && c.SweepNext < points.Count ? 1 : 0));
        }

        // D15 carries 8 raw bytes for the card; values follow high byte first (SC4, ComposerCommands.cs).
        static void SensorCardMessage(Card c, byte[] d)
        {
            uint value = (uint)(d[4] << 24 | d[5] << 16 | d[6] << 8 | d[7]);
            if (d[0] == 0x52 && d[1] == 0x02)
                c["drive"] = value;
            else if (d[0] == 0x46 && d[1] == 0x17)
                c["depth"] = value;
            else if (d[0] == 0x49 && d[1] == 0x01)
                c["mode"] = d[3] == 1 ? 3 : 1;     // tracking on / off (guess: Track / Ready)
            // other card parameters (the Sensor Params tab) are taken and not kept
        }

        static string HeaterKey(byte[] d)
        {
            if ((d[0] != 1 && d[0] != 2) || !HeaterParameter.ContainsKey(d[1]))
                throw new Refused(19);
            return "heater" + d[0] + "_" + HeaterParameter[d[1]];
        }

        // Writes the fields of a layout ("key:type ...") from the card's values.
        static void Write(BinaryWriter w, Card c, string layout)
        {
            foreach (string field in layout.Split(' '))
            {
                double v = c.Get(field.Split(':')[0]);
                switch (field.Split(':')[1])
                {
                    case "f": w.Write((float)v); break;
                    case "I": w.Write((uint)v); break;
                    case "i": w.Write((int)v); break;
                    case "s": w.Write((short)v); break;
                    case "h": w.Write((ushort)v); break;
                    case "b": w.Write((byte)v); break;
                }
            }
        }

        // Reads the fields of a layout from request data into the card's values.
        static void Read(byte[] d, int at, Card c, string layout)
        {
            foreach (string field in layout.Split(' '))
            {
                string[] kt = field.Split(':');
                if (d.Length < at + 4)
                    throw new Refused(17);
                c[kt[0]] = kt[1] == "f" ? BitConverter.ToSingle(d, at) : kt[1] == "I" ? BitConverter.ToUInt32(d, at) : (double)BitConverter.ToInt32(d, at);
                at += 4;
            }
        }

        // Status without 0x8000: the host reads d[0] as the error code (MsgXmit.cs:117).
        static byte[] Error(byte[] request, byte code)
        {
            return Reply(request, 0x4000, new[] { code });
        }

        public static byte[] Reply(byte[] request, ushort status, byte[] data)
        {
            var reply = new byte[9 + data.Length];
            BitConverter.GetBytes((ushort)(6 + data.Length)).CopyTo(reply, 0);
            Array.Copy(request, 2, reply, 2, Math.Max(0, Math.Min(4, request.Length - 2)));
            reply[6] = (byte)(status >> 8);
            reply[7] = (byte)status;
            data.CopyTo(reply, 8);
            reply[reply.Length - 1] = Sum(reply, 2, reply.Length - 3);
            return reply;
        }

        static byte Sum(byte[] b, int from, int count)
        {
            int sum = 0;
            for (int i = from; i < from + count; i++)
                sum += b[i];
            return (byte)sum;
        }
    }
}
