/*
 * Drives a board over a serial line. Commands are short ASCII lines, most of them "M" plus two
 * eight-digit hex fields, and each is sent with CR LF. Replies are read back as lines from the
 * same port. Open must succeed before any other call, because every command, read and Abort uses
 * the one SerialPort it creates, and Close disposes that port so Open can build a new one. Most
 * setters resend their command until a two-line reply pair from GetResponseData contains the same
 * text with "M:" in place of "M ". Most getters then read a float whose eight hex digits come most
 * significant byte first. The abort flag set by Abort is the only way out of those retry loops
 * other than a matching reply.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using Nortadex.Utilities.MsgQueue;

namespace Nortadex.Composer.Commands
{
    /// <summary>
    /// All methods read from one port buffer, so a line one call consumes is gone for the next. The
    /// broadcast helpers and the first GetTemp empty that buffer to drop lines nobody has read.
    /// </summary>
    class SensorCard
    {
        MsgQueue msgQ;
        /// <summary>
        /// Null until Open succeeds, and null again after Close. Every command, every read and
        /// Abort dereference it.
        /// </summary>
        SerialPort sp = null;
        /// <summary>
        /// Only Abort sets this, and no method here sets it back to false. After one Abort, every
        /// retry and wait loop ends after its first pass.
        /// </summary>
        bool abort = false;

        /// <summary>
        /// Only stores the queue. No port is opened here, so Open is still needed before any
        /// command.
        /// </summary>
        public SensorCard(MsgQueue q)
        {
            msgQ = q;
        }

        /// <summary>
        /// Sets the flag, waits 250 ms, then drops whatever the port has buffered, so replies that
        /// arrive around the abort are not left for the next command. It throws
        /// NullReferenceException if called before Open, since sp is still null.
        /// </summary>
        public bool Abort()
        {
            abort = true;
            Thread.Sleep(250);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// The first reply tells whether the board answers at all. Four more paired reads follow.
        /// The version is the second '\r'-separated part of the last pair, which is the reply line
        /// after its echo. A silent board, or a last pair without its second line, gives an empty
        /// version.
        /// </summary>
        public bool Version(ref string version)
        {
            string data = "";
            string rb = "";

            // S3 is not an M command and is sent once, with no resend loop.
            data = "S3";
            Transmit(data);
            rb = GetResponseData();
            if (rb != "")
            {
                // These four pairs are read whatever they hold. Each read can block for up to 20 s
                // on a silent line, but they run only after a non-empty first pair.
                rb = GetResponseData();
                rb = GetResponseData();
                rb = GetResponseData();
                rb = GetResponseData();

                // ReadLine stops at '\n', so each line of the pair keeps its trailing '\r', and
                // that is what Split cuts on. For example, "S3\rX\r" gives the words "S3", "X" and
                // "", so version becomes "X".
                string[] words = rb.Split('\r');
                version = words.Length > 1 ? words[1] : "";
            }
            else
                version = "";
            // Always returns true, even when nothing answered; an empty version is the only sign
            // of that.
            return (true);
        }

        /// <summary>
        /// Sends two lines and reads no reply. After 50 ms it drops the input buffer, so replies
        /// are thrown away instead of being left for the next reader, and nothing confirms the
        /// board acted.
        /// </summary>
        public bool HeatersOff()
        {
            string startcmd = "";

            startcmd = "M 04226578 74696600";
            Transmit(startcmd);
            startcmd = "M 04236578 74696600";
            Transmit(startcmd);
            // The 50 ms pause gives replies time to arrive before the flush; anything that arrives
            // later stays in the buffer.
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// Writes the same line twice, then uses the same 50 ms wait and flush as HeatersOff, with
        /// no reply check.
        /// </summary>
        public bool AudioDataBroadcastDisable()
        {
            string startcmd = "";

            startcmd = "M 04136578 74696600";
            Transmit(startcmd);
            startcmd = "M 04136578 74696600";
            Transmit(startcmd);
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// Like AudioDataBroadcastDisable, but the first field starts 06 instead of 04.
        /// </summary>
        public bool AudioDataBroadcastEnable()
        {
            string startcmd = "";

            startcmd = "M 06136578 74696600";
            Transmit(startcmd);
            startcmd = "M 06136578 74696600";
            Transmit(startcmd);
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// Uses the send-twice-and-flush pattern with two different lines. GetHeaterSetpoint1 and
        /// GetHeaterSetpoint2 call it once after their read loops.
        /// </summary>
        public bool SetpointBroadcastDisable()
        {
            string startcmd = "";

            startcmd = "M 04356578 74696600";
            Transmit(startcmd);
            startcmd = "M 04366578 74696600";
            Transmit(startcmd);
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// The enable form called at the start of every outer pass in the setpoint getters. Each
        /// such call adds two writes and a 50 ms pause.
        /// </summary>
        public bool SetpointBroadcastEnable()
        {
            string startcmd = "";

            startcmd = "M 06356578 74696600";
            Transmit(startcmd);
            startcmd = "M 06366578 74696600";
            Transmit(startcmd);
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// Sends a single line, then waits 50 ms and flushes; no reply is checked.
        /// </summary>
        public bool Block6()
        {
            string startcmd = "";

            startcmd = "M 04066578 74696600";
            Transmit(startcmd);
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// Resends until a reply pair contains the "M:" form of the command, compared with both
        /// sides lowered. Then it flushes the input after 50 ms, so lines that came in with or
        /// after the reply are dropped.
        /// </summary>
        public bool TempBroadcastDisable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 24000000 00000000";
                rspStr = "M:24000000 00000000";
                Transmit(cmdStr);
                // GetResponseData makes at most four reads of 5000 ms, so one pass can block for
                // up to 20 s on a silent line. Only a matching pair or an abort ends the loop.
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            Thread.Sleep(50);
            sp.DiscardInBuffer();
            return (true);
        }

        /// <summary>
        /// Same resend loop as TempBroadcastDisable but with no flush afterwards, so lines after
        /// the reply stay buffered for the next read.
        /// </summary>
        public bool TempBroadcastEnable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 24000000 00000001";
                rspStr = "M:24000000 00000001";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// The int is sent as eight uppercase hex digits, in two's complement for negatives: 10
        /// gives "0000000A" and -1 gives "FFFFFFFF". The expected reply carries the same digits,
        /// and lowering both sides makes the match ignore case.
        /// </summary>
        public bool Divisor(int divisor)
        {
            string rb = "", cmdStr = "", rspStr = "";
            do
            {
                cmdStr = "M 52030000 " + divisor.ToString("X8");
                rspStr = "M:52030000 " + divisor.ToString("X8");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Same encoding and resend loop as Divisor, under field 16000001. A reply with any other
        /// digits makes it resend until abort.
        /// </summary>
        public bool Rate(int rate)
        {
            string rb = "", cmdStr = "", rspStr = "";
            do
            {
                cmdStr = "M 16000001 " + rate.ToString("X8");
                rspStr = "M:16000001 " + rate.ToString("X8");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Differs from Rate only in the first field, 16000000, so a reply meant for Rate cannot
        /// end this loop.
        /// </summary>
        public bool Count(int count)
        {
            string rb = "", cmdStr = "", rspStr = "";
            do
            {
                cmdStr = "M 16000000 " + count.ToString("X8");
                rspStr = "M:16000000 " + count.ToString("X8");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Sends once, then reads single lines rather than pairs until one contains "m:3b" in any
        /// case. A timeout returns "" and the read simply repeats, so without that line only abort
        /// ends the wait. A 3B reply with either second field ends it.
        /// </summary>
        public bool DiagnosticModeDisable()
        {
            string rb = "";

            Transmit("M 3B000000 00000000");
            do
            {
                rb = GetData();
            }
            while (!rb.ToLower().Contains("m:3b") && !abort);
            return (true);
        }

        /// <summary>
        /// Same single send and line wait as DiagnosticModeDisable; only the last digit of the
        /// command differs.
        /// </summary>
        public bool DiagnosticModeEnable()
        {
            string rb = "";

            Transmit("M 3B000000 00000001");
            do
            {
                rb = GetData();
            }
            while (!rb.ToLower().Contains("m:3b") && !abort);
            return (true);
        }

        /// <summary>
        /// Sends once and waits for a line containing "M:10" in upper case. Unlike the 3B waits,
        /// this test is case-sensitive.
        /// </summary>
        public bool MicDisable()
        {
            string rb = "";

            Transmit("M 10000000 00000000");
            do
            {
                rb = GetData();
            }
            while (!rb.Contains("M:10") && !abort);
            return (true);
        }

        /// <summary>
        /// Uses the resend loop instead and matches the full "M:10000001 00000000" reply, not just
        /// its prefix.
        /// </summary>
        public bool MicEnable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 10000001 00000000";
                rspStr = "M:10000001 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Resend-until-echoed like the other setters. The enable form below differs only in the
        /// second field.
        /// </summary>
        public bool SDCardHeaterDisable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 3A000000 00000000";
                rspStr = "M:3A000000 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }
        /// <summary>
        /// The reply must repeat the whole second field, so an answer carrying any other value
        /// keeps this resending.
        /// </summary>
        public bool SDCardHeaterEnable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 3A000000 10000001";
                rspStr = "M:3A000000 10000001";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Same loop under field 37000002; the enable form differs only in the second field.
        /// </summary>
        public bool SDCardTemperatureDisable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 37000002 00000000";
                rspStr = "M:37000002 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        public bool SDCardTemperatureEnable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 37000002 10000001";
                rspStr = "M:37000002 10000001";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }
        /// <summary>
        /// The Heater1 and Heater2 commands differ only in the second byte of the first field:
        /// 3000xxxx for the first heater and 3001xxxx for the second.
        /// </summary>
        public bool Heater1Disable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 30000000 00000000";
                rspStr = "M:30000000 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }
        public bool Heater2Disable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 30010000 00000000";
                rspStr = "M:30010000 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }
        public bool Heater1Enable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 30000000 00000001";
                rspStr = "M:30000000 00000001";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }
        public bool Heater2Enable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 30010000 00000001";
                rspStr = "M:30010000 00000001";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Waits for the 31 reply pair first; only then is one more line read for the state.
        /// </summary>
        public bool Heater1State(ref int state)
        {
            string rb = "", cmdStr = "", rspStr = "", hex;
            string line;
            string[] words;

            do
            {
                cmdStr = "M 31000000 00000000";
                rspStr = "M:31000000 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            if (!abort)
            {
                line = GetData();
                // Only the last two hex digits of the field are parsed, so state is the low byte,
                // 0 to 255. The flag test looks for "m:32" in the joined string, otherwise the
                // next line is used. If that line is empty, state keeps its value.
                if (rb.ToLower().Contains("m:32"))
                {
                    words = rb.Split(' ');
                    // Takes the ninth space-separated word of rb. For example, a word of
                    // "0000002A" gives "2A" and a state of 42. A word shorter than eight
                    // characters throws IndexOutOfRangeException.
                    hex = words[8][6].ToString() + words[8][7].ToString();
                    state = Byte.Parse(hex, NumberStyles.HexNumber);
                }
                else
                {
                    words = line.Split(' ');
                    if (words.Length < 2)
                        return (true);
                    hex = words[1][6].ToString() + words[1][7].ToString();
                    state = Byte.Parse(hex, NumberStyles.HexNumber);
                }
            }
            return (true);
        }

        /// <summary>
        /// Two loops: the inner one resends until the 37000008 reply pair arrives, and the outer
        /// one repeats the whole request until a value is parsed or abort is set.
        /// </summary>
        public bool GetHeaterDutyCycle1(ref float dutycycle)
        {
            string rb = "", cmdStr = "", rspStr = "";
            bool valid = false;
            string hex, line;
            byte[] value = new byte[4];
            string[] words, words2;

            do
            {
                do
                {
                    cmdStr = "M 37000008 00000000";
                    rspStr = "M:37000008 00000000";
                    Transmit(cmdStr);
                    rb = GetResponseData();
                }
                while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
                if (!abort)
                {
                    // The extra line is read on every pass, whichever branch then parses.
                    line = GetData();
                    if (rb.ToLower().Contains("m:37"))
                    {
                        words = rb.Split(' ');
                        // The first digit pair goes to value[3], so the text is read most
                        // significant byte first. For example, "3F800000" fills value as 00, 00,
                        // 80, 3F, which BitConverter.ToSingle turns into 1.0 on a little-endian
                        // machine.
                        hex = words[8][0].ToString() + words[8][1];
                        value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[8][2].ToString() + words[8][3];
                        value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[8][4].ToString() + words[8][5];
                        value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[8][6].ToString() + words[8][7];
                        value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                        valid = true;
                    }
                    else
                    {
                        if (line.ToLower().Contains("m:37"))
                        {
                            words2 = line.Split(' ');
                            hex = words2[1][0].ToString() + words2[1][1];
                            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][2].ToString() + words2[1][3];
                            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][4].ToString() + words2[1][5];
                            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][6].ToString() + words2[1][7];
                            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                }
            }
            while (!valid && !abort);
            // If an abort comes before any parse, value is still four zero bytes and dutycycle
            // becomes 0.
            dutycycle = BitConverter.ToSingle(value, 0);
            return (true);
        }

        /// <summary>
        /// Turns setpoint broadcasts on at the start of every outer pass and off once after the
        /// loop, also after an abort. The loop waits for the 34 reply pair, but the value is taken
        /// only from a part marked 35, in rb or in the next line.
        /// </summary>
        public bool GetHeaterSetpoint1(ref float setpoint)
        {
            string rb = "", cmdStr = "", rspStr = "";
            bool valid = false;
            string hex, line;
            byte[] value = new byte[4];
            string[] words, words2;

            do
            {
                SetpointBroadcastEnable();
                do
                {
                    cmdStr = "M 34000000 00000000";
                    rspStr = "M:34000000 00000000";
                    Transmit(cmdStr);
                    rb = GetResponseData();
                }
                while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
                if (!abort)
                {
                    line = GetData();
                    // Without "m:35" in either rb or the extra line, the outer loop sends the
                    // broadcast enable and the request again.
                    if (rb.ToLower().Contains("m:35"))
                    {
                        words = rb.Split(' ');
                        hex = words[8][0].ToString() + words[8][1];
                        value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[8][2].ToString() + words[8][3];
                        value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[8][4].ToString() + words[8][5];
                        value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[8][6].ToString() + words[8][7];
                        value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                        valid = true;
                    }
                    else
                    {
                        if (line.ToLower().Contains("m:35"))
                        {
                            words2 = line.Split(' ');
                            hex = words2[1][0].ToString() + words2[1][1];
                            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][2].ToString() + words2[1][3];
                            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][4].ToString() + words2[1][5];
                            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][6].ToString() + words2[1][7];
                            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                }
            }
            while (!valid && !abort);
            // As with the duty cycle, an abort before any parse leaves value zeroed, so setpoint
            // becomes 0.
            setpoint = BitConverter.ToSingle(value, 0);
            SetpointBroadcastDisable();
            return (true);
        }

        /// <summary>
        /// Mirrors GetHeaterSetpoint1 for the second heater. The marker is "m:36", and in rb the
        /// hex field is words[9], not words[8].
        /// </summary>
        public bool GetHeaterSetpoint2(ref float setpoint)
        {
            string rb = "", cmdStr = "", rspStr = "";
            bool valid = false;
            string hex, line;
            byte[] value = new byte[4];
            string[] words, words2;

            do
            {
                SetpointBroadcastEnable();
                do
                {
                    cmdStr = "M 34010000 00000000";
                    rspStr = "M:34010000 00000000";
                    Transmit(cmdStr);
                    rb = GetResponseData();
                }
                while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
                if (!abort)
                {
                    line = GetData();
                    if (rb.ToLower().Contains("m:36"))
                    {
                        words = rb.Split(' ');
                        hex = words[9][0].ToString() + words[9][1];
                        value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[9][2].ToString() + words[9][3];
                        value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[9][4].ToString() + words[9][5];
                        value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                        hex = words[9][6].ToString() + words[9][7];
                        value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                        valid = true;
                    }
                    else
                    {
                        if (line.ToLower().Contains("m:36"))
                        {
                            words2 = line.Split(' ');
                            hex = words2[1][0].ToString() + words2[1][1];
                            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][2].ToString() + words2[1][3];
                            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][4].ToString() + words2[1][5];
                            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                            hex = words2[1][6].ToString() + words2[1][7];
                            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                }
            }
            while (!valid && !abort);
            setpoint = BitConverter.ToSingle(value, 0);
            SetpointBroadcastDisable();
            return (true);
        }

        /// <summary>
        /// The float is sent as its four IEEE bytes, highest first. On a little-endian machine,
        /// GetBytes(1.0f) is 00, 00, 80, 3F, so the line sent is "M 33000000 3F800000".
        /// </summary>
        public bool SetHeaterSetpoint1(float setpoint)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(setpoint);
            do
            {
                cmdStr = "M 33000000 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:33000000 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Second-heater form of SetHeaterSetpoint1 under field 33010000, with the same byte order.
        /// </summary>
        public bool SetHeaterSetpoint2(float setpoint)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(setpoint);
            do
            {
                cmdStr = "M 33010000 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:33010000 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Plain resend loop under field 20000000; TempEnable differs only in the last digit.
        /// </summary>
        public bool TempDisable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 20000000 00000000";
                rspStr = "M:20000000 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        public bool TempEnable()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 20000000 00000001";
                rspStr = "M:20000000 00000001";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Empties the buffer before each request so that a stale temperature line cannot be read
        /// as the reply. The inner loop waits for any "M:21" echo or an abort. Abort is tested
        /// after that loop, and it leaves the outer loop before any parsing is done.
        /// </summary>
        public bool GetTemp(ref float temp1, ref float temp2)
        {
            string hex, rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];
            string data;
            string[] words = { "" };
            bool valid = false;

            do
            {
                do
                {
                    sp.DiscardInBuffer();
                    cmdStr = "M 21000000 00000000";
                    rspStr = "M:21";
                    Transmit(cmdStr);
                    rb = GetResponseData();
                    // Each reply pair is also written to the console, prefixed with "1 ".
                    Console.WriteLine("1 " + rb);
                }
                while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
                if (abort) break;
                // The data comes as a second reply pair, not a single line. With two lines of
                // eight words each, r1's last word and r2's first word join at the '\r', which
                // gives 8 + 8 - 1 = 15 words. words[8] is then the second word of the second line.
                data = GetResponseData();
                words = data.Split(' ');
                // A pair containing "M:28", matched case-sensitively, ends the call with false and
                // leaves both temperatures unchanged. The overload below does the same.
                if( data.Contains( "M:28" ) )
                    return( false );
                if (words.Length == 15)
                {
                    if ((words[1].Length == 8) && (words[8].Length == 8))
                        valid = true;
                }
            }
            while (!valid);
            if (!abort)
            {
                hex = words[1][0].ToString() + words[1][1].ToString();
                value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][2].ToString() + words[1][3].ToString();
                value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][4].ToString() + words[1][5].ToString();
                value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][6].ToString() + words[1][7].ToString();
                value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                // Same most-significant-first decode as the other getters: "41200000" gives 10.0
                // on a little-endian machine.
                temp1 = BitConverter.ToSingle(value, 0);

                hex = words[8][0].ToString() + words[8][1].ToString();
                value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[8][2].ToString() + words[8][3].ToString();
                value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[8][4].ToString() + words[8][5].ToString();
                value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[8][6].ToString() + words[8][7].ToString();
                value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                // temp2 comes from words[8], the second field of the second line under the 15-word
                // layout.
                temp2 = BitConverter.ToSingle(value, 0);

            }
            return (true);
        }

        /// <summary>
        /// Waits until one reply pair holds both the sent line and its "M:" reply, then reads a
        /// single data line of exactly eight words. Unlike the overload above, it does not flush
        /// the buffer before sending.
        /// </summary>
        public bool GetTemp(ref float temp1, ref float temp2, ref string tempString1)
        {
            string hex, rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];
            string data = "";
            string[] words = { "" };
            bool valid = false;

            do
            {
                do
                {
                    cmdStr = "M 21000000 00000000";
                    rspStr = "M:21000000 00000000";
                    Transmit(cmdStr);
                    rb = GetResponseData();
                }
                while ((!rb.ToLower().Contains(rspStr.ToLower())||(!rb.ToLower().Contains(cmdStr.ToLower()))) && !abort);
                if (abort) break;
                data = GetData();
                words = data.Split(' ');
                if (data.Contains("M:28"))
                    return (false);
                if (words.Length == 8)
                {
                    if (words[1].Length == 8)
                        valid = true;
                }
            }
            while (!valid);
            if (!abort)
            {
                // tempString1 gets the reply pair, not the data line, and temp2 is set to 0
                // because only one field is parsed.
                tempString1 = rb;
                hex = words[1][0].ToString() + words[1][1].ToString();
                value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][2].ToString() + words[1][3].ToString();
                value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][4].ToString() + words[1][5].ToString();
                value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][6].ToString() + words[1][7].ToString();
                value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                temp1 = BitConverter.ToSingle(value, 0);
                temp2 = 0;
            }
            return (true);
        }

        /// <summary>
        /// Same float encoding as SetHeaterSetpoint1, under field 52000000. The reply check
        /// compares the hex digits, so the board must return the exact bit pattern.
        /// </summary>
        public bool Frequency(float freq)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(freq);
            do
            {
                cmdStr = "M 52000000 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:52000000 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// The value written into the array from the incoming gain is overwritten by the parse, so
        /// the input value plays no part. After an abort, or when no data line comes, gain keeps
        /// its value.
        /// </summary>
        public bool GetHeater1IntegralGain(ref float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            string hex;
            string data = "";
            string[] words = { "" };
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);

            do
            {
                cmdStr = "M 38000006 00000000";
                rspStr = "M:38000006 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            // The data line is read before abort is checked, so even after an abort this can block
            // for one more 5000 ms read.
            data = GetData();
            words = data.Split(' ');
            if (abort || words.Length < 2)
                return (true);
            // words[1] must have at least eight characters; a shorter word throws
            // IndexOutOfRangeException, and a non-hex pair throws FormatException.
            hex = words[1][0].ToString() + words[1][1].ToString();
            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][2].ToString() + words[1][3].ToString();
            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][4].ToString() + words[1][5].ToString();
            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][6].ToString() + words[1][7].ToString();
            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
            gain = BitConverter.ToSingle(value, 0);
            return (true);
        }

        /// <summary>
        /// Second-heater form of GetHeater1IntegralGain. It reads field 38010006, while the setter
        /// writes 37010006.
        /// </summary>
        public bool GetHeater2IntegralGain(ref float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            string hex;
            string data = "";
            string[] words = { "" };
            byte[] value = new byte[4];

            // The incoming gain matters only when the parse is skipped, and in that case gain is
            // not reassigned at all.
            value = BitConverter.GetBytes(gain);

            do
            {
                cmdStr = "M 38010006 00000000";
                rspStr = "M:38010006 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            data = GetData();
            words = data.Split(' ');
            if (abort || words.Length < 2)
                return (true);
            hex = words[1][0].ToString() + words[1][1].ToString();
            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][2].ToString() + words[1][3].ToString();
            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][4].ToString() + words[1][5].ToString();
            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][6].ToString() + words[1][7].ToString();
            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
            gain = BitConverter.ToSingle(value, 0);
            return (true);
        }

        /// <summary>
        /// Writes use the 37 prefix and reads use the 38 prefix with the same remaining digits,
        /// 000006 here, so the pairs can be matched by field.
        /// </summary>
        public bool SetHeater1IntegralGain(float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);
            do
            {
                cmdStr = "M 37000006 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:37000006 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Field 37010006; same encoding and resend loop as SetHeater1IntegralGain.
        /// </summary>
        public bool SetHeater2IntegralGain(float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);
            do
            {
                cmdStr = "M 37010006 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:37010006 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Same read path as GetHeater1IntegralGain, but under field 38000007.
        /// </summary>
        public bool GetHeater1ProportionalGain(ref float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            string hex;
            string data = "";
            string[] words = { "" };
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);

            do
            {
                cmdStr = "M 38000007 00000000";
                rspStr = "M:38000007 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            data = GetData();
            words = data.Split(' ');
            if (abort || words.Length < 2)
                return (true);
            hex = words[1][0].ToString() + words[1][1].ToString();
            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][2].ToString() + words[1][3].ToString();
            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][4].ToString() + words[1][5].ToString();
            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][6].ToString() + words[1][7].ToString();
            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
            gain = BitConverter.ToSingle(value, 0);
            return (true);
        }

        /// <summary>
        /// Field 38010007. After an abort or a data line with fewer than two words, gain is left
        /// unchanged.
        /// </summary>
        public bool GetHeater2ProportionalGain(ref float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            string hex;
            string data = "";
            string[] words = { "" };
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);

            do
            {
                cmdStr = "M 38010007 00000000";
                rspStr = "M:38010007 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            data = GetData();
            words = data.Split(' ');
            if (abort || words.Length < 2)
                return (true);
            hex = words[1][0].ToString() + words[1][1].ToString();
            value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][2].ToString() + words[1][3].ToString();
            value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][4].ToString() + words[1][5].ToString();
            value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
            hex = words[1][6].ToString() + words[1][7].ToString();
            value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
            gain = BitConverter.ToSingle(value, 0);
            return (true);
        }

        /// <summary>
        /// Field 37000007; the value the reply must repeat is the same four bytes in hex.
        /// </summary>
        public bool SetHeater1ProportionalGain(float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);
            do
            {
                cmdStr = "M 37000007 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:37000007 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Field 37010007 for the second heater.
        /// </summary>
        public bool SetHeater2ProportionalGain(float gain)
        {
            string rb = "", cmdStr = "", rspStr = "";
            byte[] value = new byte[4];

            value = BitConverter.GetBytes(gain);
            do
            {
                cmdStr = "M 37010007 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                rspStr = "M:37010007 " + value[3].ToString("X2") + value[2].ToString("X2") + value[1].ToString("X2") + value[0].ToString("X2");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Does not retry the value: if the line after the reply has fewer than two words, pwm
        /// keeps its value and true is returned.
        /// </summary>
        public bool GetPWM1(ref float pwm)
        {
            string rb = "", cmdStr = "", rspStr = "", hex;
            byte[] value = new byte[4];
            string line;
            string[] words;

            do
            {
                cmdStr = "M 38000008 00000000";
                rspStr = "M:38000008 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            if (!abort)
            {
                line = GetData();
                words = line.Split(' ');
                if (words.Length < 2)
                    return (true);
                hex = words[1][0].ToString() + words[1][1].ToString();
                value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][2].ToString() + words[1][3].ToString();
                value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][4].ToString() + words[1][5].ToString();
                value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][6].ToString() + words[1][7].ToString();
                value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                pwm = BitConverter.ToSingle(value, 0);
            }
            return (true);
        }

        /// <summary>
        /// Second-heater form of GetPWM1 under field 38010008.
        /// </summary>
        public bool GetPWM2(ref float pwm)
        {
            string rb = "", cmdStr = "", rspStr = "", hex;
            byte[] value = new byte[4];
            string line;
            string[] words;

            do
            {
                cmdStr = "M 38010008 00000000";
                rspStr = "M:38010008 00000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            if (!abort)
            {
                line = GetData();
                words = line.Split(' ');
                if (words.Length < 2)
                    return (true);
                hex = words[1][0].ToString() + words[1][1].ToString();
                value[3] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][2].ToString() + words[1][3].ToString();
                value[2] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][4].ToString() + words[1][5].ToString();
                value[1] = Byte.Parse(hex, NumberStyles.HexNumber);
                hex = words[1][6].ToString() + words[1][7].ToString();
                value[0] = Byte.Parse(hex, NumberStyles.HexNumber);
                pwm = BitConverter.ToSingle(value, 0);
            }
            return (true);
        }

        /// <summary>
        /// Not an M command: the line is "H1", two spaces and the value in decimal, so 128 gives
        /// "H1  128". One reply pair is read and not checked, and nothing is resent.
        /// </summary>
        public bool SetPWM(int pwm)
        {
            string rb = "", cmdStr ;

            cmdStr = "H1  " + pwm.ToString();
            Transmit(cmdStr);
            rb = GetResponseData();
            return (true);
        }

        /// <summary>
        /// Field 52020000 with the int as eight hex digits, like Divisor under 52030000.
        /// </summary>
        public bool Gain(int gain)
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 52020000 " + gain.ToString("X8");
                rspStr = "M:52020000 " + gain.ToString("X8");
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Matches only the "M:11000000" prefix of the reply, so any second field is accepted.
        /// </summary>
        public bool RequestAudioData()
        {
            string rb = "", cmdStr = "", rspStr = "";

            do
            {
                cmdStr = "M 11000000 00000000";
                rspStr = "M:11000000";
                Transmit(cmdStr);
                rb = GetResponseData();
            }
            while (!rb.ToLower().Contains(rspStr.ToLower()) && !abort);
            return (true);
        }

        /// <summary>
        /// Reads single lines until one contains "M:19". An empty string, from a 5000 ms timeout or
        /// from a bare '\n' line, stops the wait at once, unlike the 3B waits.
        /// </summary>
        public bool WaitCompletion()
        {
            string rb = "";

            do
            {
                rb = GetData();
                if (rb == "") break;
            }
            while (!rb.Contains("M:19") && !abort);
            return (true);
        }

        /// <summary>
        /// Same as WaitCompletion, but it ends on "M:14".
        /// </summary>
        public bool WaitCaptureComplete()
        {
            string rb = "";

            do
            {
                rb = GetData();
                if (rb == "") break;
            }
            while (!rb.Contains("M:14") && !abort);
            return (true);
        }

        /// <summary>
        /// Reads lines into data, each one replacing the last, until one contains "M:13". On
        /// return, data holds that line, the line read when abort was seen, or "" after a timeout.
        /// Earlier lines are not kept.
        /// </summary>
        public bool GetAudioData(ref string data)
        {
            do
            {
                try
                {
                    data = sp.ReadLine();
                }
                catch (System.TimeoutException)
                {
                    // A timeout flushes the buffer and ends the loop with data empty, which the
                    // caller can tell apart from an M:13 line.
                    sp.DiscardInBuffer();
                    data = "";
                    break;
                }
            }   
            while (!data.Contains("M:13") && !abort);
            return (true);
        }

        /// <summary>
        /// Opens the port only once. A second call with different settings does nothing until Close
        /// is called; after a failed open the next call tries again. The 5000 ms read timeout sets
        /// how long every single read can block. The large read buffer holds audio lines between
        /// reads.
        /// </summary>
        public void Open(string port, int baud)
        {
            if (sp == null)
            {
                sp = new SerialPort();
                sp.PortName = port;
                sp.BaudRate = baud;
                sp.DataBits = 8;
                sp.Parity = Parity.None;
                sp.StopBits = StopBits.One;
                sp.Handshake = Handshake.None;
                sp.ReadBufferSize = 500000;
                sp.ReadTimeout = 5000;
                // -1 is SerialPort.InfiniteTimeout, so Transmit's byte-by-byte writes wait as long
                // as the port needs.
                sp.WriteTimeout = -1;
                try
                {
                    sp.Open();
                }
                catch
                {
                    // A port that did not open is not kept, so a later Open tries again.
                    sp.Dispose();
                    sp = null;
                    throw;
                }
                // Drops anything already received, so the first reply read follows a command sent
                // from here.
                sp.DiscardInBuffer();
            }
        }

        /// <summary>
        /// Swallows only IOException from Close, then disposes the port and sets it to null, so a
        /// later Open builds a new one with its own settings. A second Close finds sp null and does
        /// nothing.
        /// </summary>
        public void Close()
        {
            if (sp != null)
            {
                try
                {
                    sp.Close();
                }
                catch (System.IO.IOException)
                {
                }
                sp.Dispose();
                sp = null;
            }
        }

        /// <summary>
        /// Returns one line without its '\n' but with any '\r' kept, since SerialPort.ReadLine
        /// stops at NewLine, which is "\n" by default. After a 5000 ms timeout it drops the buffer
        /// and returns "", the same as an empty line.
        /// </summary>
        string GetData()
        {
            string result = "";

            try
            {
                result = sp.ReadLine();
            }
            catch (System.TimeoutException)
            {
                sp.DiscardInBuffer();
                result = "";
            }
            return ( result );
        }

        /// <summary>
        /// Builds one reply from two lines: r1 gets up to two tries, and r2 gets up to two tries to
        /// be non-empty. The result is r1 + r2 with nothing between them but r1's '\r'; for
        /// example, "M 20000000 00000000\r" and "M:20000000 00000000\r" join into one string. The
        /// result is "" unless a non-empty r2 is read.
        /// </summary>
        string GetResponseData()
        {
            string result = "", r1 = "", r2 = "";
            int cnt = 0;

            for (cnt = 0; cnt < 2; cnt++)
            {
                try
                {
                    r1 = sp.ReadLine();
                }
                catch (System.TimeoutException)
                {
                    // Each timeout flushes the whole buffer, so a partly received line goes with
                    // it.
                    sp.DiscardInBuffer();
                    r1 = "";
                    Console.WriteLine("R1 MISSED");
                    continue;
                }
                // Reached only after a successful read; after two timeouts the loop ends with r1
                // empty, and the result can then be r2 alone.
                break;
            }
            for (cnt = 0; cnt < 2; cnt++)
            {
                try
                {
                    r2 = sp.ReadLine();
                    if (r2 != "")
                    {
                        result = r1 + r2;
                        break;
                    }
                    else
                    {
                        Console.WriteLine("null string 2 *************************************");
                        // An empty line uses up one try; after 50 ms the second try reads again.
                        Thread.Sleep(50);
                        continue;
                    }
                }
                catch (System.TimeoutException)
                {
                    // A timeout does not end the loop, so a second read is still tried. In the
                    // worst case there are four timeouts per call, 20 s in all.
                    sp.DiscardInBuffer();
                    result = "";
                    Console.WriteLine("R2 MISSED");
                }
            }
            return result;
        }

        /// <summary>
        /// Appends CR LF, encodes the text as UTF-8 and writes it one byte per Write call; the
        /// usual 19-character M line takes 21 calls. The 21-byte array made first is replaced by
        /// GetBytes, so lines of other lengths are still sent whole.
        /// </summary>
        void Transmit(string msg)
        {
            Byte[] data = new Byte[21];
            UTF8Encoding utf8 = new UTF8Encoding();
            int i;

            data = utf8.GetBytes(msg + '\r' + '\n');
            for(i = 0; i < data.Length; i++)
                sp.Write(data, i, 1);
        }
    }
}
