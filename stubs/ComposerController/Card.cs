// A stand-in for the Composer controller and its sensor cards (a device), not the device itself:
// one controller or card, with the values its readings file gives and what set commands change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ComposerController
{
    public class Card
    {
        public string Version = "";
        // Every "key = number" of the card's section; set commands write here too.
        readonly Dictionary<string, double> values = new Dictionary<string, double>();
        // "sweep = frequency amplitude", "peak = frequency amplitude q gain bad saturated valid_ratio",
        // "track = frequency amplitude": one line each, in file order.
        public readonly List<float[]> Sweep = new List<float[]>(), Peaks = new List<float[]>(), Track = new List<float[]>();
        public byte[] Diaphragm = new byte[44];   // D24's 44 bytes; D23 replaces them
        public int SweepNext;                     // next sweep point D7 [0, 0] sends
        public int DiagnosticPolls;               // S0 polls still reporting mode 2 after D25 [1]

        public double this[string key]
        {
            get { double v; return values.TryGetValue(key, out v) ? v : 0; }
            set { values[key] = value; }
        }

        // A value as the replies carry it: a few are worked out from others.
        public double Get(string key)
        {
            switch (key)
            {
                case "": return 0;                                            // bytes the decoder skips
                case "mode": return DiagnosticPolls > 0 ? 2 : this["mode"];
                case "gain_drive": return this["gain"] * 10 + this["drive"];  // S0 Gain byte (SC2:917-921)
                case "concentration_fraction": return this["concentration"] / 100; // D10: the program shows it * 100 (SC2:586)
                default: return this[key];
            }
        }

        // Reads the readings file: "[controller]" (sensor 0) and "[card N]" (N = 1..5) sections of
        // "key = value" lines; '#' starts a comment. See sample-readings.txt.
        public static Dictionary<int, Card> Load(string path)
        {
            var cards = new Dictionary<int, Card>();
            Card card = null;
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNo++;
                string line = raw.Split('#')[0].Trim();
                if (line == "")
                    continue;
                try
                {
                    if (line.StartsWith("["))
                    {
                        string name = line.Trim('[', ']').Trim();
                        int n = name == "controller" ? 0 : name.StartsWith("card ") ? int.Parse(name.Substring(5)) : -1;
                        if (n < 0 || n > 5)
                            throw new FormatException();
                        cards[n] = card = new Card();
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                    if (key == "version")
                    {
                        card.Version = value;
                        continue;
                    }
                    float[] numbers = value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    int want = key == "peak" ? 7 : key == "diaphragm" ? 11 : key == "sweep" || key == "track" ? 2 : 1;
                    if (numbers.Length != want)
                        throw new FormatException();
                    switch (key)
                    {
                        case "sweep": card.Sweep.Add(numbers); break;
                        case "peak": card.Peaks.Add(numbers); break;
                        case "track": card.Track.Add(numbers); break;
                        case "diaphragm": card.Diaphragm = Diaphragm44(numbers); break;
                        default: card[key] = double.Parse(value, CultureInfo.InvariantCulture); break;
                    }
                }
                catch (Exception)
                {
                    throw new FormatException(path + ":" + lineNo + ": cannot read \"" + raw + "\"");
                }
            }
            return cards;
        }

        // D24 layout (ComposerCommands.cs GetDiagnosticSweepData): 11 four-byte fields, the 6th to
        // 8th floats (start, stop, step frequency), the others integers (booleans as 0 / 1).
        static byte[] Diaphragm44(float[] v)
        {
            var bytes = new byte[44];
            for (int i = 0; i < 11; i++)
                (i >= 5 && i <= 7 ? BitConverter.GetBytes(v[i]) : BitConverter.GetBytes((int)v[i])).CopyTo(bytes, 4 * i);
            return bytes;
        }
    }
}
