/*
 * Sends request frames to sensor cards and decodes their binary replies. Each command method logs
 * its request at LOW and picks a BuildMsg overload, or writes the bytes by hand. That leaves a 4-
 * to 48-byte frame in the shared xmitMsg with its length in xmitCount, and both go to the base
 * class SendMsg, which fills rcvData. On an OK status, query methods read fixed offsets from
 * rcvData into ref parameters; the queued S0 poll instead goes through ParseS0 into the instance
 * properties. Some queries also range-check what they read and turn OK into
 * cmndInvalidDataReceived, while any other status is logged at HIGH and returned unchanged.
 * Because both buffers are instance fields, one command must finish before the next starts on the
 * same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Nortadex.Utilities.MsgQueue;
using Nortadex.Utilities.MemoryCopy;

namespace Nortadex.Composer.Commands
{
    /// <summary>
    /// Builds binary command frames for sensor cards and sends them through MsgXmit. Every call
    /// reuses one send buffer and one receive buffer per instance, so calls on the same instance
    /// must not overlap. Each method returns the link status and logs the exchange when a queue is
    /// set.
    /// </summary>
    public class ComposerCommands : MsgXmit
    {
        // Composer Version List
        private const int version01_02_00 = 1002000;
     
        // Composer S0 command data
        public uint MeasMode
        {
            // Set only by ParseS0 during the queued S0 poll. Each S0 property is rewritten on
            // every successful poll, and a field whose mask bit is clear is set to zero, so a zero
            // here can mean the field was left out of the reply rather than measured as zero.
            get;
            set;
        }
        public float Concentration
        {
            get;
            set;
        }
        public float Temperature1
        {
            get;
            set;
        }
        public float Temperature2
        {
            get;
            set;
        }
        public uint Errors
        {
            get;
            set;
        }
        public uint Warnings
        {
            get;
            set;
        }
        public ushort HeaterStatus1
        {
            // Sized to match the 2-byte field ParseS0 reads for it, as is HeaterStatus2.
            get;
            set;
        }
        public ushort HeaterStatus2
        {
            get;
            set;
        }
        public byte SampleNumber
        {
            // Filled from a single reply byte, so it runs 0..255.
            get;
            set;
        }
        public float Frequency
        {
            get;
            set;
        }
        public float Amplitude
        {
            get;
            set;
        }
        public float R2
        {
            get;
            set;
        }
        public float StandardError
        {
            get;
            set;
        }
        public float Q
        {
            get;
            set;
        }
        public float PWM1
        {
            get;
            set;
        }
        public float PWM2
        {
            get;
            set;
        }
        public byte Gain
        {
            // Also filled from one byte of the S0 data, like SampleNumber.
            get;
            set;
        }
        public float DGainHeater1
        {
            get;
            set;
        }
        public float IGainHeater1
        {
            get;
            set;
        }
        public float PGainHeater1
        {
            get;
            set;
        }
        public float DGainHeater2
        {
            get;
            set;
        }
        public float IGainHeater2
        {
            get;
            set;
        }
        public float PGainHeater2
        {
            get;
            set;
        }
        public float RAV
        {
            get;
            set;
        }
        /// <summary>
        /// Forwards to the base class so received status is handled as 16 bits.
        /// </summary>
        public void Set16BitStatus()
        {
            Force16BitStatus();
        }
        public bool ErrorWarning32Bit
        {
            get;
            set;
        }
        /// <summary>
        /// Copies value bytes into the send buffer at fixed offsets.
        /// </summary>
        private MemoryCopy Memcpy             = new MemoryCopy();

        /// <summary>
        /// Each member's value is its bit number in the S0 mask. The Unused entries hold their bit
        /// positions so the named members keep their numbers (MeasMode is bit 29). Inserting or
        /// reordering members changes the mask bits ParseS0 tests.
        /// </summary>
        private enum S0Bits
        {
            /// <summary>
            /// Unused0 is pinned to 0 and the rest count up by one, so RAV is 3, R2 is 15 and
            /// Amplitude is 19. The three Unused16..18 entries keep Amplitude from dropping to 16.
            /// </summary>
            Unused0 = 0,
            Unused1,
            Unused2,
            RAV,
            PGainHeater2,
            IGainHeater2,
            DGainHeater2,
            PGainHeater1,
            IGainHeater1,
            DGainHeater1,
            Gain,
            PWM2,
            PWM1,
            Q,
            StandardError,
            R2,
            Unused16,
            Unused17,
            Unused18,
            Amplitude,
            Frequency,
            SampleNumber,
            HeaterStatus2,
            HeaterStatus1,
            Warnings,
            Errors,
            Temperature2,
            Temperature1,
            Concentration,
            /// <summary>
            /// MeasMode is the highest bit ParseS0 tests. ParseS0 expects the fields in descending
            /// bit order, bit 29 first and RAV at bit 3 last.
            /// </summary>
            MeasMode
        };

        /// <summary>
        /// The log is optional. Null means log lines are dropped.
        /// </summary>
        public MsgQueue msgQueue = null;

        /// <summary>
        /// 512 bytes bounds every reply and frame. The offsets read above must stay inside it.
        /// </summary>
        private byte[] rcvData         = new byte[512];
        /// <summary>
        /// Every command rewrites this buffer from byte 0. Bytes past the current xmitCount can
        /// still hold an earlier, longer frame, and only the count passed to SendMsg marks where
        /// the new frame ends.
        /// </summary>
        private byte[] xmitMsg         = new byte[512];
        /// <summary>
        /// Set by each BuildMsg overload, or directly by the hand-built D23 and D25 frames, just
        /// before the SendMsg call that uses it.
        /// </summary>
        private int xmitCount          = 0;
        private int rcvCount           = 0;

        /// <summary>
        /// Creates a command object with no log queue, so Log drops every line. SetCmdQueue on the
        /// base class is not called.
        /// </summary>
        public ComposerCommands()
        {
            this.msgQueue = null;
        }

        /// <summary>
        /// Log lines go to queue. SetCmdQueue is not called, unlike in the two-queue constructor.
        /// </summary>
        public ComposerCommands( MsgQueue queue )
        {
            this.msgQueue = queue;
        }

        /// <summary>
        /// The second queue is handed to the base class as its command queue.
        /// </summary>
        public ComposerCommands(MsgQueue msg, MsgQueue cmd)
        {
            this.msgQueue = msg;
            SetCmdQueue(cmd);
        }

        /// <summary>
        /// Returns the status word the base class kept from the last reply.
        /// </summary>
        public ushort SensorStatus()
        {
            return ReceivedStatus();
        }

        /// <summary>
        /// H0 text query. version is written only on an OK status, and on any failure it keeps the
        /// value the caller passed in.
        /// </summary>
        public Constants.LogMsg GetHelp( byte sensor, ref string version)
        {
            Log(Constants.LogLevel.LOW + "\tH0 sensor " + sensor.ToString());
            BuildMsg("H", 0, sensor, 0, ref xmitMsg, ref xmitCount);
            // Cleared first, so that the bytes after the text are NULs, not an earlier reply's.
            Array.Clear(rcvData, 0, rcvData.Length);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // GetString decodes all 512 bytes, then TrimEnd removes only the trailing NULs. A
                // reply of 'A', 'B' followed by zeros yields "AB". A NUL inside the text stays in
                // the string, and bytes above 127 decode as '?'.
                version = System.Text.Encoding.ASCII.GetString(rcvData).TrimEnd('\0');
                Log(Constants.LogLevel.LOW + "\tH0 sensor " + sensor.ToString() + " " + version );
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tH0 sensor " + sensor.ToString() +
                    "\tError" + status.Value + "  " + status.Msg);
            }
            return status;
        }

        /// <summary>
        /// H1 binary version query. rcvData is not cleared here, unlike in the H0 overload. Only
        /// bytes 0..2 are read, so stale bytes further on have no effect.
        /// </summary>
        public Constants.LogMsg GetHelp(byte sensor, ref byte major, ref byte minor,
            ref byte build)
        {
            Log(Constants.LogLevel.LOW + "\tH1 sensor " + sensor.ToString());
            BuildMsg("H", 1, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Version bytes come in the order major, minor, build at offsets 0..2.
                major = rcvData[0];
                minor = rcvData[1];
                build = rcvData[2];

                Log(Constants.LogLevel.LOW + "\tH1 sensor " + sensor.ToString() + " " +
                    major + " " + minor + " " + build);
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tH1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        // GetCurrentData is a manual poll and is called from WorkerThread
        // This would be called when updating any U command update or 
        // the order of commands returns the wrong values
        public Constants.LogMsg GetCurrentData(byte sensor, ref uint measMode,
            ref float temperature1, ref float temperature2, ref float concentration,
            ref int heater1, ref int heater2)
        {
            // Reads S0 with a fixed layout into ref parameters. It leaves alone the S0 properties
            // that the other overload fills through ParseS0. On failure every ref argument keeps
            // its prior value.
            Log(Constants.LogLevel.LOW + "\tS0 sensor " + sensor.ToString());
            BuildMsg("S", 0, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Fixed layout, unlike the mask-driven overload: bytes 16..19 are skipped and the
                // heater words are signed 16-bit values at 20 and 22.
                measMode = BitConverter.ToUInt32(rcvData, 0);
                concentration = BitConverter.ToSingle(rcvData, 4);
                temperature1 = BitConverter.ToSingle(rcvData, 8);
                temperature2 = BitConverter.ToSingle(rcvData, 12);
                // ToInt16 sign-extends into the int: reply bytes FF FF give heater1 = -1, not
                // 65535. Bytes 01 00 give 1 on a little-endian host.
                heater1 = BitConverter.ToInt16(rcvData, 20);
                heater2 = BitConverter.ToInt16(rcvData, 22);

                // measMode is returned but not written to the log line.
                Log(Constants.LogLevel.LOW + "\tS0 sensor " + sensor.ToString() + " " + 
                    concentration.ToString() + " " + temperature1.ToString() + " " + 
                    temperature2.ToString() + " " + heater1.ToString() + " " + 
                    heater2.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS0 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // GetCurrentData is called from the command queue
        public Constants.LogMsg GetCurrentData(byte sensor)
        {
            // S0 poll whose result goes into this object's properties through ParseS0, not into
            // arguments, so a caller reads MeasMode, Concentration and the rest after an OK
            // return. The reply is decoded from the mask at its start rather than from fixed
            // offsets.
            Log(Constants.LogLevel.LOW + "\tS0 sensor " + sensor.ToString());
            BuildMsg("S", 0, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Runs only on OK. After a failure the properties still hold the last successful
                // poll, and nothing marks them as old.
                ParseS0(rcvData);

                // The success line carries no values, unlike the line of the fixed-layout
                // overload.
                Log(Constants.LogLevel.LOW + "\tS0 sensor " + sensor.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS0 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTemperature1(byte sensor, ref float temperature)
        {
            // S1 with program byte 1. GetTemperature2 sends program 2 and decodes the reply the
            // same way, with the float at bytes 0..3.
            Log(Constants.LogLevel.LOW + "\tS1 sensor " + sensor.ToString());
            BuildMsg("S", 1, sensor, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temperature = BitConverter.ToSingle(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tS1 sensor " + sensor.ToString() + " " + temperature.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTemperature2(byte sensor, ref float temperature)
        {
            // Logged with the same S1 tag as GetTemperature1. Only the program byte 2 in the frame
            // tells the two apart.
            Log(Constants.LogLevel.LOW + "\tS1 sensor " + sensor.ToString());
            BuildMsg("S", 1, sensor, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temperature = BitConverter.ToSingle(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tS1 sensor " + sensor.ToString() + " " + temperature.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetBoardsInstalled(byte sensor, ref byte state)
        {
            // S7 query. state is the raw first reply byte, returned without decoding, and on
            // failure it keeps the caller's value.
            Log(Constants.LogLevel.LOW + "\tS7 sensor " + sensor.ToString());
            BuildMsg("S", 7, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                state = rcvData[0];
                Log(Constants.LogLevel.LOW + "\tS7 sensor " + sensor.ToString() + " " + state.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS7 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg GetKeyboardState(byte sensor, ref bool state)
        {
            // S8 query with a 4-byte header-only frame. KeyboardLock and KeyboardUnlock change the
            // same state with R8 and R9.
            Log(Constants.LogLevel.LOW + "\tS8 sensor " + sensor.ToString());
            BuildMsg("S", 8, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Only the first reply byte is tested. Any nonzero value reads as true.
                state = BitConverter.ToBoolean(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tS8 sensor " + sensor.ToString() + " " + state.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS8 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg Heater1Status(byte sensor, ref ushort heater)
        {
            // S3 with program 1. The status is the first two reply bytes read in host order, so
            // bytes 01 02 give 0x0201 = 513 on a little-endian host.
            Log(Constants.LogLevel.LOW + "\tS3 sensor " + sensor.ToString() + " heater 1");
            BuildMsg("S", 3, sensor, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                heater = BitConverter.ToUInt16(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tS3 sensor " + sensor.ToString() + " heater 1 " + heater.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS3 sensor " + sensor.ToString() + " heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg Heater2Status(byte sensor, ref ushort heater)
        {
            // Same S3 read with program 2. Heater2State sends this identical frame and keeps only
            // a boolean.
            Log(Constants.LogLevel.LOW + "\tS3 sensor " + sensor.ToString() + " heater 2");
            BuildMsg("S", 3, sensor, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                heater = BitConverter.ToUInt16(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tS3 sensor " + sensor.ToString() + " heater 2 " + heater.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS3 sensor " + sensor.ToString() + " heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        // D10 command with additional parameters
        public Constants.LogMsg GetSensorData(byte sensor, ref uint measMode, ref float frequency, 
            ref float amplitude, ref float temperature1, 
            ref float temperature2, ref float concentration, ref float q,
            ref float r2, ref int sample )
        {
            // Header-only D10 query decoded with the older layout. Values are written to the ref
            // parameters first and checked afterwards, so a reply that fails a check still leaves
            // its numbers in the caller's variables while cmndInvalidDataReceived is returned.
            Log(Constants.LogLevel.LOW + "\tD10 sensor " + sensor.ToString() ); 
            BuildMsg("D", 10, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Pre-2.7.18 layout. Concentration starts at byte 20 and the sample byte is at 36.
                measMode = System.BitConverter.ToUInt32(rcvData, 0);
                frequency = System.BitConverter.ToSingle(rcvData, 4);
                amplitude = System.BitConverter.ToSingle(rcvData, 8);
                q = System.BitConverter.ToSingle(rcvData, 12);
                r2 = System.BitConverter.ToSingle(rcvData, 16); 
                concentration = System.BitConverter.ToSingle(rcvData, 20);
                temperature1 = System.BitConverter.ToSingle(rcvData, 24);
                temperature2 = System.BitConverter.ToSingle(rcvData, 28);
                // Bytes 32..35 after temperature2 are not read. The sample is the single byte at
                // 36, so it runs 0..255.
                sample = rcvData[36]; 
 
                // The checks are ANDed into one flag, so a single out-of-range field invalidates
                // the whole reply. Amplitude is not checked in this layout. A NaN in any checked
                // field fails its comparisons and so marks the reply invalid.
                bool isValid = true; 
                // Example: frequency 12000 makes the right side false, and isValid then stays
                // false through every later line.
                isValid &= (frequency >= 0f) & (frequency <= 10000f) ? true : false; 
                isValid &= (temperature1 >= 0f) & (temperature1 <= 200f) ? true : false; 
                isValid &= (temperature2 >= 0f) & (temperature2 <= 200f) ? true : false; 
                isValid &= (q >= 0f) & (q <= 1000f) ? true : false; 
                // An idle card reports R2 0.
                isValid &= (r2 >= 0f) & (r2 <= 100f) ? true : false; 
                // Concentration is the only checked field allowed to be negative, down to -10000.
                isValid &= (concentration >= -10000f) & (concentration <= 10000f) ? true : false; 
                isValid &= (frequency >= 0f) & (frequency <= 10000f) ? true : false; 
                isValid &= (frequency >= 0f) & (frequency <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived; 

                // measMode, q, r2 and sample are returned but left out of the log line.
                Log(Constants.LogLevel.LOW + "\tD10 sensor " + sensor.ToString() + " " + 
                    frequency.ToString() + " " + amplitude.ToString() + " " +
                    concentration.ToString() + " " +
                    temperature1.ToString() + " " +
                    temperature2.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD10 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Composer version 2.7.18 updated the D10 command. This change added
        // standard error element after R2 element.  Change made to support a
        // more general release.
        public Constants.LogMsg GetSensorData_2_7_18(byte sensor, ref uint measMode,
            ref float frequency, ref float amplitude, ref float temperature1,
            ref float temperature2, ref float concentration, ref float q,
            ref float r2, ref int sample, ref float stdError)
        {
            // The request is identical to GetSensorData's, the same 4-byte D10 frame. Only the
            // decoding of the reply differs, so the caller's choice of overload decides which
            // layout is assumed.
            Log(Constants.LogLevel.LOW + "\tD10 sensor " + sensor.ToString());
            BuildMsg("D", 10, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // In this layout the standard error at byte 20 shifts concentration and everything
                // after it by 4, so the sample byte moves to 40. Use the overload that matches the
                // card's firmware.
                measMode = System.BitConverter.ToUInt32(rcvData, 0);
                frequency = System.BitConverter.ToSingle(rcvData, 4);
                amplitude = System.BitConverter.ToSingle(rcvData, 8);
                q = System.BitConverter.ToSingle(rcvData, 12);
                r2 = System.BitConverter.ToSingle(rcvData, 16);
                stdError = System.BitConverter.ToSingle(rcvData, 20);
                concentration = System.BitConverter.ToSingle(rcvData, 24);
                temperature1 = System.BitConverter.ToSingle(rcvData, 28);
                temperature2 = System.BitConverter.ToSingle(rcvData, 32);
                // Bytes 36..39 after temperature2 are not read, which keeps the same 4-byte gap
                // before the sample byte as the older layout.
                sample = rcvData[40];

                // This layout adds two checks to the older set: amplitude within 0..1000 and
                // stdError within 0..100. Any failure returns cmndInvalidDataReceived with all
                // values already written.
                bool isValid = true;
                isValid &= (frequency >= 0f) & (frequency <= 10000f) ? true : false;
                isValid &= (temperature1 >= 0f) & (temperature1 <= 200f) ? true : false;
                isValid &= (temperature2 >= 0f) & (temperature2 <= 200f) ? true : false;
                isValid &= (q >= 0f) & (q <= 1000f) ? true : false;
                // An idle card reports R2 0.
                isValid &= (r2 >= 0f) & (r2 <= 100f) ? true : false;
                isValid &= (concentration >= -10000f) & (concentration <= 10000f) ? true : false;
                isValid &= (amplitude >= 0f) & (amplitude <= 1000f) ? true : false;
                isValid &= (stdError >= 0f) & (stdError <= 100f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD10 sensor " + sensor.ToString() + " " +
                    frequency.ToString() + " " + amplitude.ToString() + " " +
                    concentration.ToString() + " " +
                    temperature1.ToString() + " " +
                    temperature2.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD10 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg GetSweepPeakCount(byte sensor, ref int peaks)
        {
            // D16 query. peaks comes from one reply byte, so it is 0..255 and never negative.
            Log(Constants.LogLevel.LOW + "\tD16 sensor " + sensor.ToString());
            BuildMsg("D", 16, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                peaks = rcvData[0];
                Log(Constants.LogLevel.LOW + "\tD16 sensor " + sensor.ToString() + " " + 
                    peaks.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD16 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTestPwm(byte sensor, ref uint pwm1, ref uint pwm2, ref uint avail)
        {
            // S90 query. All three values are read as unsigned 32-bit in host order, so reply
            // bytes FF FF FF FF give 4294967295, not -1.
            Log(Constants.LogLevel.LOW + "\tS90 sensor " + sensor.ToString());
            BuildMsg("S", 90, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Three consecutive 32-bit unsigned values: pwm1, pwm2, then avail.
                pwm1 = BitConverter.ToUInt32 ( rcvData, 0);
                pwm2 = BitConverter.ToUInt32(rcvData, 4);
                avail = BitConverter.ToUInt32(rcvData, 8);
                // avail is returned but left out of the log line.
                Log(Constants.LogLevel.LOW + "\tD16 sensor " + sensor.ToString() + " " +
                    pwm1.ToString() + pwm2.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tS90 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetSweepPeakData(byte sensor, int peak,
            ref float frequency, ref float amplitude, ref float q, ref int gain,
            ref int badpeak, ref int saturated, ref int validratio )
        {
            // D17 sends the peak index as a fifth frame byte. peak is cast to byte, so 256 wraps
            // to 0 and 300 to 44.
            Log(Constants.LogLevel.LOW + "\tD17 sensor " + sensor.ToString() + "peak " + peak.ToString());
            BuildMsg("D", 17, sensor, 0, (byte)peak, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Byte 0 is not read. Bytes 14..17 between q and gain are also skipped.
                badpeak = rcvData[1];
                frequency = BitConverter.ToSingle(rcvData, 2);
                amplitude = BitConverter.ToSingle(rcvData, 6);
                q = BitConverter.ToSingle(rcvData, 10);
                // The last int starts at 26, so the reply must be at least 30 bytes long. gain,
                // saturated and validratio are signed, so four FF bytes read as -1.
                gain = BitConverter.ToInt32(rcvData, 18);
                saturated = BitConverter.ToInt32(rcvData, 22);
                validratio = BitConverter.ToInt32(rcvData, 26);
                
                // badpeak, gain, saturated and validratio are returned but not logged.
                Log(Constants.LogLevel.LOW + "\tD17 sensor " + sensor.ToString() + " " +
                    frequency.ToString() + " " + amplitude.ToString() + " " + q.ToString()  );
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD17 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg TemperatureSetpoint1Query(byte sensor, ref float response)
        {
            // Q0 query for the first setpoint. TemperatureSetpoint2Query sends Q1, and
            // TemperatureSetpointQuery reads both with Q9.
            Log(Constants.LogLevel.LOW + "\tQ0 sensor " + sensor.ToString());
            BuildMsg("Q", 0, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // The value has already been written to response before the range check. A caller
                // that sees cmndInvalidDataReceived still receives the out-of-range number.
                response = BitConverter.ToSingle(rcvData, 0);

                // The initial true is overwritten by the single test below, not combined with it.
                bool isValid = true;
                // Setpoints outside 0..100 turn an OK reply into cmndInvalidDataReceived.
                isValid = (response >= 0) & (response <= 100) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tQ0 sensor " + sensor.ToString() + " " + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ0 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg TemperatureSetpoint2Query(byte sensor, ref float response)
        {
            // Same as the Q0 query with subcommand 1, including the 0..100 check and the value
            // written before it.
            Log(Constants.LogLevel.LOW + "\tQ1 sensor " + sensor.ToString());
            BuildMsg("Q", 1, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 0);

                bool isValid = true;
                isValid = (response >= 0) & (response <= 100) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tQ1 sensor " + sensor.ToString() + " " + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg TemperatureSetpointQuery(byte sensor, ref float setpoint1, ref float setpoint2)
        {
            // Q9 query. No range check is applied here, so an OK reply stays OK for any values,
            // unlike in the Q0 and Q1 queries.
            Log(Constants.LogLevel.LOW + "\tQ9 sensor " + sensor.ToString());
            BuildMsg("Q", 9, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                setpoint1 = BitConverter.ToSingle(rcvData, 0);
                // Both setpoints come back in one Q9 reply, 4 bytes each.
                setpoint2 = BitConverter.ToSingle(rcvData, 4);
                Log(Constants.LogLevel.LOW + "\tQ9 sensor " + sensor.ToString() + " " + setpoint1.ToString() + " " + setpoint2.ToString());  
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ9 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CarrierMolWeightQuery(byte sensor, ref float response)
        {
            // Q2 query. The float at bytes 0..3 is returned with no range check, and
            // CarrierMolWeightUpdate writes the same setting with U2.
            Log(Constants.LogLevel.LOW + "\tQ2 sensor " + sensor.ToString());
            BuildMsg("Q", 2, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tQ2 sensor " + sensor.ToString() + " " + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ2 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CarrierGammaQuery(byte sensor, ref float response)
        {
            // Q3 query, unchecked like Q2. The matching write is CarrierGammaUpdate with U3.
            Log(Constants.LogLevel.LOW + "\tQ3 sensor " + sensor.ToString());
            BuildMsg("Q", 3, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tQ3 sensor " + sensor.ToString() + " " + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ3 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg PrecursorMolWeightQuery(byte sensor, ref float response)
        {
            // Q4 query, unchecked. PrecursorMolWeightUpdate writes it with U4.
            Log(Constants.LogLevel.LOW + "\tQ4 sensor " + sensor.ToString());
            BuildMsg("Q", 4, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tQ4 sensor " + sensor.ToString() + " " + response.ToString() ); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ4 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg PrecursorGammaQuery(byte sensor, ref float response)
        {
            // Q5 query, unchecked. PrecursorGammaUpdate writes it with U5.
            Log(Constants.LogLevel.LOW + "\tQ5 sensor " + sensor.ToString());
            BuildMsg("Q", 5, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tQ5 sensor " + sensor.ToString() + " " + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ5 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetAllowUserZero(byte sensor, ref bool response)
        {
            // Q6 query. BitConverter.ToBoolean reads one byte: 0 gives false and any other value
            // gives true. SetAllowUserZero writes this setting with U6 as a 4-byte 0 or 1, and
            // only byte 0 is read back here.
            Log(Constants.LogLevel.LOW + "\tQ6 sensor " + sensor.ToString());
            BuildMsg("Q", 6, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToBoolean(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tQ6 sensor " + sensor.ToString() + " " + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ6 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg TemperatureSetpoint1Update(byte sensor, float data)
        {
            // U0 write: an 8-byte frame with the float in host order at bytes 4..7. The reply data
            // is not read and only the status is returned, so a success leaves nothing in the log
            // but the request line.
            Log(Constants.LogLevel.LOW + "\tU0 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("U", 0, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU0 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg TemperatureSetpoint2Update(byte sensor, float data)
        {
            // U1 write for the second setpoint, in the same 8-byte layout as U0. No range check is
            // applied before sending, although the Q1 read-back rejects values outside 0..100.
            Log(Constants.LogLevel.LOW + "\tU1 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("U", 1, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg TemperatureSetpointUpdate(byte sensor, float setpoint1, float setpoint2)
        {
            // The setpoints can be read back together with Q9, or one at a time with Q0 and Q1.
            Log(Constants.LogLevel.LOW + "\tU9 sensor " + sensor.ToString() + " " + setpoint1.ToString() + " " + setpoint2.ToString());
            // Both setpoints go in one 12-byte frame, setpoint1 at byte 4 and setpoint2 at byte 8.
            BuildMsg("U", 9, sensor, 0, setpoint1, setpoint2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU9 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CarrierMolWeightUpdate(byte sensor, float data)
        {
            // U2 write in the 8-byte float frame. The value is sent as given, with no check.
            Log(Constants.LogLevel.LOW + "\tU2 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("U", 2, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU2 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CarrierGammaUpdate(byte sensor, float data)
        {
            // U3 write in the same 8-byte float layout.
            Log(Constants.LogLevel.LOW + "\tU3 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("U", 3, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU3 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg PrecursorMolWeightUpdate(byte sensor, float data)
        {
            // U4 write in the same 8-byte float layout.
            Log(Constants.LogLevel.LOW + "\tU4 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("U", 4, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU4 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg PrecursorGammaUpdate(byte sensor, float data)
        {
            // U5 write in the same 8-byte float layout.
            Log(Constants.LogLevel.LOW + "\tU5 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("U", 5, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU5 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Set S0 bits Version 2.7.0
        public Constants.LogMsg SetS0Bits(byte sensor, uint bits)
        {
            // U20 sends bits unchanged as a 4-byte uint in host order at bytes 4..7, in an 8-byte
            // frame. ParseS0 uses the S0Bits numbering for the mask at the start of the S0 reply,
            // and in that numbering MeasMode and Temperature1 alone are (1u << 29) | (1u << 27) =
            // 0x28000000.
            Log(Constants.LogLevel.LOW + "\tU20 sensor " + sensor.ToString() + " " + bits.ToString());
            BuildMsg("U", 20, sensor, 0, bits, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU20 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Added Version 2.3.0
        public Constants.LogMsg PrecursorZeroFrequencyQuery(byte sensor, ref float response)
        {
            // I0 query with a 0..10000 check. response is written before the check, so a rejected
            // value still reaches the caller.
            Log(Constants.LogLevel.LOW + "\tI0 sensor " + sensor.ToString());
            BuildMsg("I", 0, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 0);

                bool isValid = true;
                isValid = (response >= 0) & (response <= 10000) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tI0 sensor " + sensor.ToString() + " " + response.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tI0 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg PrecursorZeroFrequencyUpdate(byte sensor, float data)
        {
            // I1 write: the float goes at bytes 4..7 of an 8-byte frame and is sent without a
            // range check.
            Log(Constants.LogLevel.LOW + "\tI1 sensor " + sensor.ToString() + " " + data.ToString());
            BuildMsg("I", 1, sensor, 0, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tI1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg Heater1Disable(byte sensor)
        {
            // R5 with program 1. Heater2Disable sends program 2, and Heater1Enable and
            // Heater2Enable send R4 with the same two program values. None of the four reads reply
            // data.
            Log(Constants.LogLevel.LOW + "\tR5 sensor " + sensor.ToString() + " Heater 1");
            BuildMsg("R", 5, sensor, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR5 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg Heater2Disable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tR5 sensor " + sensor.ToString() + " Heater 2");
            BuildMsg("R", 5, sensor, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR5 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg Heater1Enable(byte sensor)
        {
            // R4 with program 1, the enable counterpart of the R5 frame in Heater1Disable.
            Log(Constants.LogLevel.LOW + "\tR4 sensor " + sensor.ToString() + " Heater 1");
            BuildMsg("R", 4, sensor, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR4 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg Heater2Enable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tR4 sensor " + sensor.ToString() + " Heater 2");
            BuildMsg("R", 4, sensor, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR4 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg TrackingStart(byte sensor)
        {
            // R0 header-only frame. TrackingStop sends R6 to the same sensor.
            Log(Constants.LogLevel.LOW + "\tR0 sensor " + sensor.ToString());
            BuildMsg("R", 0, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR0 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg TrackingStop(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tR6 sensor " + sensor.ToString());
            BuildMsg("R", 6, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR6 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg KeyboardLock(byte sensor)
        {
            // R8 header-only frame. KeyboardUnlock sends R9, and GetKeyboardState reads the state
            // with S8.
            Log(Constants.LogLevel.LOW + "\tR8 sensor " + sensor.ToString());
            BuildMsg("R", 8, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR8 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg KeyboardUnlock(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tR9 sensor " + sensor.ToString());
            BuildMsg("R", 9, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR9 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg TrackingZero(byte sensor)
        {
            // R2 header-only frame with program byte 0.
            Log(Constants.LogLevel.LOW + "\tR2 sensor " + sensor.ToString());
            BuildMsg("R", 2, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR2 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg ResetReference(byte sensor)
        {
            // R3 header-only frame with program byte 0.
            Log(Constants.LogLevel.LOW + "\tR3 sensor " + sensor.ToString());
            BuildMsg("R", 3, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR3 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SyncSensorCards()
        {
            Log(Constants.LogLevel.LOW + "\tR10 ");
            // Sensor byte 0 is sent because this command addresses no single card.
            BuildMsg("R", 10, 0, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR10 " + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        /********************/
        // R99 function calls
        // Diagnostic Mode is disabled and normal operation is resummed
        public Constants.LogMsg DiagnosticModeDisable()
        {
            // R99 addresses sensor byte 0, like SyncSensorCards. The program byte is 0, which is
            // the same frame CommModeUser sends.
            Log(Constants.LogLevel.LOW + "\tR99 ");
            BuildMsg("R", 99, 0, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR99 " + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CommModeUser()
        {
            Log(Constants.LogLevel.LOW + "\tR99 0");
            // The bytes sent are identical to DiagnosticModeDisable: R99 with program 0.
            BuildMsg("R", 99, 0, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR99 0" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CommModeOpen()
        {
            // R99 with program 1. CommModeUser sends 0 and CommModePassThrough sends 2, all to
            // sensor byte 0.
            Log(Constants.LogLevel.LOW + "\tR99 1");
            BuildMsg("R", 99, 0, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR99 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg CommModePassThrough()
        {
            Log(Constants.LogLevel.LOW + "\tR99 2");
            BuildMsg("R", 99, 0, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tR99 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg GetRawData(byte sensor, ref int count, ref ushort[] data,
            ref bool additionalData)
        {
            // D3 query. count, data and additionalData are written only on OK, and on failure all
            // three keep the caller's values.
            Log(Constants.LogLevel.LOW + "\tD3 sensor " + sensor.ToString());
            BuildMsg("D", 3, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Reply layout: a 16-bit sample count, then that many 16-bit samples, then one
                // flag byte. With count 3, the samples are at bytes 2, 4 and 6 and the flag is at
                // byte 8.
                count = BitConverter.ToInt16(rcvData, 0);
                for (int i = 0; i < count; i++)
                {
                    // The caller's array must already hold at least count entries. It is filled in
                    // place, not resized.
                    data[i] = BitConverter.ToUInt16(rcvData, i * 2 + 2);
                }
                // Convert.ToBoolean gives true for any nonzero byte. With count 0 the flag is at
                // byte 2, straight after the count word.
                additionalData = Convert.ToBoolean(rcvData[2 + count * 2]);
                Log(Constants.LogLevel.LOW + "\tD3 sensor " + sensor.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD3 sensor " + sensor.ToString() +
                    "\tError" + status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTrackFreqAmplitudeData(byte sensor, ref float[] freq, 
            ref float[] amplitude, ref bool flag )
        {
            // D7 frame with parameter bytes 1 and 0, 6 bytes long. GetSweepFreqAmplitudeData sends
            // 0 and its so argument instead and decodes the reply the same way.
            Log(Constants.LogLevel.LOW + "\tD7 sensor " + sensor.ToString());

            //peak start stop
            BuildMsg("D", 7, sensor, 0, 1, (byte)0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Byte 1 holds the number of pairs. Pairs start at byte 3, 8 bytes each, amplitude
                // first and then frequency. Pair 1 has amplitude at 11 and frequency at 15.
                for (int i = 0; i < rcvData[1]; i++)
                {
                    // Unlike GetSweepFreqAmplitudeData, this method does not pass the pair count
                    // back, so the caller gets only the filled arrays and the flag.
                    amplitude[i] = BitConverter.ToSingle(rcvData, (3 + i * 8));
                    freq[i] = BitConverter.ToSingle(rcvData, (7 + i * 8)); 
                }
                // The flag byte follows the last pair. With 2 pairs it is at 3 + 16 = 19.
                flag = BitConverter.ToBoolean(rcvData, (3 + rcvData[1] * 8));
                Log(Constants.LogLevel.LOW + "\tD7 sensor " + sensor.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD7 sensor " + sensor.ToString() +
                    "\tError" + status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetSweepFreqAmplitudeData(byte sensor, int so, ref float[] freq,
            ref float[] amplitude, ref int count, ref bool flag)
        {
            // Also logged as D7. The frame differs from GetTrackFreqAmplitudeData's only in its
            // two parameter bytes.
            Log(Constants.LogLevel.LOW + "\tD7 sensor " + sensor.ToString());

            //peak start stop
            BuildMsg("D", 7, sensor, 0, 0, (byte)so, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // Count is reported back so the caller knows how many entries of freq and
                // amplitude were written. Both arrays must hold at least that many.
                count = rcvData[1];
                // The loop bound reads rcvData[1] again, the same value just stored in count.
                for (int i = 0; i < rcvData[1]; i++)
                {
                    amplitude[i] = BitConverter.ToSingle(rcvData, (3 + i * 8));
                    freq[i] = BitConverter.ToSingle(rcvData, (7 + i * 8));
                }
                // With count 3 the flag byte is at 3 + 24 = 27.
                flag = BitConverter.ToBoolean(rcvData, (3 + rcvData[1] * 8));
                Log(Constants.LogLevel.LOW + "\tD7 sensor " + sensor.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD7 sensor " + sensor.ToString() +
                    "\tError" + status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg Heater1State(byte sensor, ref bool response)
        {
            Log(Constants.LogLevel.LOW + "\tD14 sensor " + sensor.ToString() + " Heater 1");
            // This sends the same S3 frame as Heater1Status but reads only the first reply byte,
            // as a boolean. Any nonzero status reads as true.
            BuildMsg("S", 3, sensor, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToBoolean(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tD14 sensor " + sensor.ToString() + " program " + 0 + " Heater 1 " + response.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD14 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg Heater2State(byte sensor, ref bool response)
        {
            Log(Constants.LogLevel.LOW + "\tD14 sensor " + sensor.ToString() + " Heater 2");
            // Same S3 frame as Heater2Status, reduced to a boolean from the first byte.
            BuildMsg("S", 3, sensor, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToBoolean(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tD14 sensor " + sensor.ToString() + " Heater 2 " + response.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD14 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        // 11 Get Database Heater 1
        public Constants.LogMsg GetHeater1SampleCount(byte sensor, ref float response)
        {
            // D8 read with parameter bytes 1 and 4 in a 6-byte frame, with the reply float at
            // bytes 2..5. No range check is applied to this item, unlike the gain and PWM reads.
            // SetHeater1SampleCount writes the same item with D9.
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1");
            // The item is cast to byte so that the two-byte-parameter overload is chosen. As a
            // plain int literal it would match the (byte parm1, int data) overload, since an
            // int-to-int match is preferred over an int-to-byte one, and that would build a 9-byte
            // frame instead.
            BuildMsg("D", 8, sensor, 0, 1, (byte)4, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // D8 replies carry the float at byte 2, after two echo bytes.
                response = BitConverter.ToSingle(rcvData, 2);
                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1 " + response.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // 12 Get Database Heater 1
        public Constants.LogMsg GetHeater1DerivativeGain(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1");

            // Item 10 with first byte 1. GetHeater2DerivativeGain sends 2 and applies the same
            // 0..1000 check.
            BuildMsg("D", 8, sensor, 0, 1, (byte)10, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                // Values outside 0..1000 are reported as cmndInvalidDataReceived.
                isValid = (response >= 0) & (response <= 1000) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1" + response.ToString());     
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // 13 Get Database Heater 2
        public Constants.LogMsg GetHeater2DerivativeGain(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2");

            // Same item 10 read with first parameter byte 2.
            BuildMsg("D", 8, sensor, 0, 2, (byte)10, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (response >= 0) & (response <= 1000) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2" + response.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg GetHeater1IntegralGain(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1");

            // Item 6 with first byte 1. SetHeater1IntegralGain writes item 6 without applying this
            // 0..10 bound.
            BuildMsg("D", 8, sensor, 0, 1, (byte)6, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                // The integral gain range is narrower than the other gains: 0..10.
                isValid = (response >= 0) & (response <= 10) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1" + response.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetHeater2IntegralGain(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2");

            // Item 6 with first byte 2, with the same 0..10 check.
            BuildMsg("D", 8, sensor, 0, 2, (byte)6, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (response >= 0) & (response <= 10) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2" + response.ToString());     
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        // 15 Get Database Heater 1
        public Constants.LogMsg GetHeater1ControllerGain(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1");

            // Item 7 with first byte 1. The matching write is SetHeater1ControllerGain.
            BuildMsg("D", 8, sensor, 0, 1, (byte)7, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                // The controller gain must be at least 0.5. Zero is rejected, unlike the other
                // gains.
                isValid = (response >= 0.5f) & (response <= 1000) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1" + response.ToString()); 
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // 16 Get Database Heater 2
        public Constants.LogMsg GetHeater2ControllerGain(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2");

            // Item 7 with first byte 2, with the same 0.5..1000 check.
            BuildMsg("D", 8, sensor, 0, 2, (byte)7, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (response >= 0.5f) & (response <= 1000) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2" + response.ToString());     
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        // 17 Get Database Heater 1
        public Constants.LogMsg GetHeater1Pwm(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1");

            // Item 8 with first byte 1. The test is written inline rather than through an isValid
            // flag, with the same effect on status.
            BuildMsg("D", 8, sensor, 0, 1, (byte)8, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);
                // The PWM range runs 0..110, above 100.
                if (!((response >= 0) && (response <= 110)))
                    status = Constants.Messages.cmndInvalidDataReceived;
                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 1" + response.ToString());     
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
         
        }

        // 18 Get Database Heater 2
        public Constants.LogMsg GetHeater2Pwm(byte sensor, ref float response)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2");

            // Item 8 with first byte 2, with the same 0..110 check.
            BuildMsg("D", 8, sensor, 0, 2, (byte)8, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                response = BitConverter.ToSingle(rcvData, 2);
                if (!((response >= 0) && (response <= 110)))
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Heater 2" + response.ToString());     
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg SetHeater1SampleCount(byte sensor, int data)
        {
            // D9 write of item 4 with first parameter byte 1: the header, bytes 1 and 4, then the
            // float at bytes 6..9, 10 bytes in all.
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 1 " + data.ToString());

            // The sample count is sent as a float, so integers above 2^24 lose precision.
            BuildMsg("D", 9, sensor, 0, 1, 4, (float)data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }
        public Constants.LogMsg SetHeater1DerivativeGain(byte sensor, float data)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 1 " + data.ToString());

            // Item 10 for the first heater. It is sent as given, and the 0..1000 bound applies
            // only when the value is read back with D8.
            BuildMsg("D", 9, sensor, 0, 1, 10, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetHeater2DerivativeGain(byte sensor, float data)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 2 " + data.ToString());

            // Item 10 with first byte 2.
            BuildMsg("D", 9, sensor, 0, 2, 10, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }
        public Constants.LogMsg SetHeater1IntegralGain(byte sensor, float data)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 1 " + data.ToString());

            // Item 6 with first byte 1. The value is not checked against the 0..10 bound that the
            // read applies.
            BuildMsg("D", 9, sensor, 0, 1, 6, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetHeater2IntegralGain(byte sensor, float data)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 2 " + data.ToString());

            // Item 6 with first byte 2.
            BuildMsg("D", 9, sensor, 0, 2, 6, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // 15 Set Database Heater 1 - Controller gain
        public Constants.LogMsg SetHeater1ControllerGain(byte sensor, float data)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 1 " + data.ToString());

            // Item 7 with first byte 1. A value below 0.5 is sent as given even though the D8 read
            // rejects it.
            BuildMsg("D", 9, sensor, 0, 1, 7, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // 16 Set Database Heater 2 - Controller gain
        public Constants.LogMsg SetHeater2ControllerGain(byte sensor, float data)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + " Heater 2 " + data.ToString());

            // Item 7 with first byte 2.
            BuildMsg("D", 9, sensor, 0, 2, 7, data, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + " Heater 2" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


      

        public Constants.LogMsg EnableMicVoltage(byte sensor)
        {
            // Logged with the D10 tag shared by the sensor-data queries, so the log alone does not
            // tell this write apart from them.
            Log(Constants.LogLevel.LOW + "\tD10 sensor " + sensor.ToString());
            // A D10 frame that carries a 4-byte value. This makes it 8 bytes, unlike the 4-byte
            // D10 data query.
            BuildMsg("D", 10, sensor, 0, 1000u, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD10 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status; 
        }

        
        // Enable Data Storage
        public Constants.LogMsg MeasurementDataStorageEnable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD1 sensor " + sensor.ToString());
            // Both arguments are int literals with no cast, so overload resolution picks the (byte
            // parm1, int data) form. That gives a 9-byte frame with 4 at byte 4 and the int 1 at
            // bytes 5..8 in host order.
            BuildMsg("D", 1, sensor, 0, 4, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Disable Data Storage
        public Constants.LogMsg SDCardPressureDataDisable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD13 sensor " + sensor.ToString());
            // Parameter bytes 6 and 0 make a 6-byte frame, because the cast makes the second one a
            // byte. SDCardPressureDataEnable sends 6 and 1.
            BuildMsg("D", 13, sensor, 0, 6, (byte)0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD13 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Enable Data Storage
        public Constants.LogMsg SDCardPressureDataEnable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD13 sensor " + sensor.ToString());
            BuildMsg("D", 13, sensor, 0, 6, (byte)1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD13 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        // Disable Pressure Sampling
        public Constants.LogMsg PressureSamplingDisable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD2 sensor " + sensor.ToString()); 
            // Parameter bytes 0 and 1. PressureSamplingEnable sends 1 and 1, so the two methods
            // differ only in the first byte.
            BuildMsg("D", 2, sensor, 0, 0, (byte)1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD2 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Enable Pressure Sampling
        public Constants.LogMsg PressureSamplingEnable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD2 sensor " + sensor.ToString());
            BuildMsg("D", 2, sensor, 0, 1, (byte)1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD2 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Set the Measerment Database Capture Mode
        public Constants.LogMsg PressureModeCapture(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD1 sensor " + sensor.ToString());
            // As in MeasurementDataStorageEnable, the uncast literals select the (byte, int)
            // overload: 2 at byte 4 and the int 1 at bytes 5..8. PressureModeContinuous sends the
            // int 2 instead.
            BuildMsg("D", 1, sensor, 0, 2, 1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Set the Measerment Database Continuous Mode
        public Constants.LogMsg PressureModeContinuous(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD1 sensor " + sensor.ToString());
            // Same 9-byte layout as PressureModeCapture, with the int 2.
            BuildMsg("D", 1, sensor, 0, 2, 2, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Set the Measerment Database Sampling
        // Samples multiply by frequency equal measerment period
        public Constants.LogMsg PressureSamples(byte sensor, int samples)
        {
            Log(Constants.LogLevel.LOW + "\tD1 sensor " + sensor.ToString() + " samples "+ samples.ToString());
            // Parameter 0 selects the sample count. A 32-bit int at byte 5 makes a 9-byte frame.
            BuildMsg("D", 1, sensor, 0, 0, samples, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Set the Measerment Database Capture frequency
        public Constants.LogMsg PressureFrequency(byte sensor, int freq)
        {
            Log(Constants.LogLevel.LOW + "\tD1 sensor " + sensor.ToString() + " freq " + freq.ToString());
            // Parameter 1 selects the capture frequency in the same 9-byte layout.
            BuildMsg("D", 1, sensor, 0, 1, freq, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        // Set the Measerment Database Dara Type 0-All, 1-Particle, 2-Pressure
        public Constants.LogMsg MicrophoneArchiveDataType(byte sensor, int type)
        {
            Log(Constants.LogLevel.LOW + "\tD1 sensor " + sensor.ToString() + " type " + type.ToString());
            // Parameter 3 selects the archive data type.
            BuildMsg("D", 1, sensor, 0, 3, type, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD1 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SDCardHeaterDisable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD13 sensor " + sensor.ToString()); 
            // D13 parameter bytes 2 and 0 in a 6-byte frame. SDCardHeaterEnable sends 2 and 1, and
            // the pressure-data pair uses 6 in place of 2.
            BuildMsg("D", 13, sensor, 0, 2, (byte)0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD13 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SDCardHeaterEnable(byte sensor)
        {
            Log(Constants.LogLevel.LOW + "\tD13 sensor " + sensor.ToString());
            BuildMsg("D", 13, sensor, 0, 2, (byte)1, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD13 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }

            return status;
        }

        public Constants.LogMsg SetAllowUserZero(byte sensor, bool zero)
        {
            Log(Constants.LogLevel.LOW + "\tU6 sensor " + sensor.ToString() + " " + zero.ToString());
            // The boolean goes out as a 4-byte uint, 0 or 1.
            BuildMsg("U", 6, sensor, 0, Convert.ToUInt32(zero), ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU6 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg SetDepth(byte sensor, int depth, int version)
        {
            Log(Constants.LogLevel.LOW + "\tU10 sensor " + sensor.ToString() + " " + depth.ToString());

            // Versions are packed as major × 1,000,000 + minor × 1,000 + build, so 1.2.0 is
            // 1002000. Older cards get the depth through a raw D15 frame instead of U10.
            if( version >= version01_02_00 )
                BuildMsg("U", 10, sensor, 0, (uint)depth, ref xmitMsg, ref xmitCount);
            else
                BuildMsg("D", 15, sensor, 0, 70, 23, 0, 0, (uint)depth, ref xmitMsg, ref xmitCount);

            // The D15 branch writes depth byte-reversed at bytes 8..11 of a 12-byte frame, and the
            // U10 branch writes it in host order at bytes 4..7 of an 8-byte frame. On a
            // little-endian host, depth 300 (0x12C) goes out as 00 00 01 2C in the first case and
            // 2C 01 00 00 in the second.
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tU10 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetDrive(byte sensor, int drive)
        {
            Log(Constants.LogLevel.LOW + "\tD15 sensor " + sensor.ToString() + " gain " + drive.ToString());
            // Raw D15 write with parameter bytes 82, 2, 0, 0 and the value byte-reversed at bytes
            // 8..11. The int is cast to uint, so -1 goes out as FF FF FF FF. GetDrive reads the
            // value back with D18 and first parameter 83.
            BuildMsg("D", 15, sensor, 0, 82, 2, 0, 0, (uint)drive, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD15 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTrackDelay(byte sensor, int delay)
        {
            Log(Constants.LogLevel.LOW + "\tD15 sensor " + sensor.ToString() + " delay " + delay.ToString());
            // Parameter bytes 88 and 17. SetTrackSampleCount uses 88 and 18, and SetTrackStepSize
            // uses 88 and 20 with a float, all in the same byte-reversed 12-byte layout.
            BuildMsg("D", 15, sensor, 0, 88, 17, 0, 0, (uint)delay, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD15 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTrackSampleCount(byte sensor, int count)
        {
            Log(Constants.LogLevel.LOW + "\tD15 sensor " + sensor.ToString() + " count " + count.ToString());
            BuildMsg("D", 15, sensor, 0, 88, 18, 0, 0, (uint)count, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD15 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SendSensorCardMsg(byte sensor, byte[] msg)
        {
            Log(Constants.LogLevel.LOW + "\tD15 sensor " + sensor.ToString());
            // The caller's eight bytes follow the D15 header unchanged, with no byte reversal, so
            // multi-byte values in msg must already be in the order they are to go out.
            BuildMsg("D", 15, sensor, 0, msg, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD15 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTrackStepSize(byte sensor, float size)
        {
            Log(Constants.LogLevel.LOW + "\tD15 sensor " + sensor.ToString() + " size " + size.ToString());
            // The float is byte-reversed like the uint writes, so 1.0f goes out as 3F 80 00 00 in
            // bytes 8..11 on a little-endian host.
            BuildMsg("D", 15, sensor, 0, 88, 20, 0, 0, size, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD15 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetDepth(byte sensor, ref int depth)
        {
            Log(Constants.LogLevel.LOW + "\tQ10 sensor " + sensor.ToString());
            // Q10 reads the depth as a signed 32-bit value in host order. No version switch is
            // made here, unlike in SetDepth.
            BuildMsg("Q", 10, sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                depth = BitConverter.ToInt32(rcvData, 0);
                Log(Constants.LogLevel.LOW + "\tQ10 sensor " + sensor.ToString() + " " + depth.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tQ10 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetDrive(byte sensor, ref int drive)
        {
            Log(Constants.LogLevel.LOW + "\tD18 sensor " + sensor.ToString());
            // Same 12-byte shape as SetDrive's write, with a zeroed value slot. Here the
            // subcommand is 18 and the first parameter is 83.
            BuildMsg("D", 18, sensor, 0, 83, 2, 0, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                // The drive value is the single byte at offset 8 of the reply.
                drive = rcvData[8];
                Log(Constants.LogLevel.LOW + "\tD18 sensor " + sensor.ToString() + " gain " + drive.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD18 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

      //----------------------Temperature Setpoints ----------------//
        public Constants.LogMsg GetTemp1ThresholdNear(byte sensor, ref float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Temperature 1");

            // Item 14 with first byte 1, in the D8 frame shape used by the heater reads.
            // SetTemp1ThresholdNear writes the same item with D9.
            BuildMsg("D", 8, sensor, 0, 1, (byte)14, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temp = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                // Threshold replies accept 0..10000. The response is written before the check.
                isValid = (temp >= 0f) & (temp <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Temperature 1 " +
                     temp.ToString());  
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Temperature 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTemp1ThresholdNear(byte sensor, float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + "Heater 1 " + temp.ToString());

            // D9 write of item 14, sent without a range check. The 0..10000 bound is applied only
            // when the value is read back.
            BuildMsg("D", 9, sensor, 0, 1, 14, temp, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + "Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTemp1ThresholdAt(byte sensor, ref float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Temperature 1");
            // Item 11 with first byte 1, with the same 0..10000 check.
            BuildMsg("D", 8, sensor, 0, 1, (byte)11, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temp = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (temp >= 0f) & (temp <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Temperature 1 " + 
                    temp.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + " Temperature 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTemp1ThresholdAt(byte sensor, float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + "Heater 1 " + temp.ToString());
            // D9 write of item 11 in a 10-byte frame.
            BuildMsg("D", 9, sensor, 0, 1, 11, temp, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + "Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTemp1ThresholdOver(byte sensor, ref float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString());
            // Item 17 with first byte 1, with the same 0..10000 check.
            BuildMsg("D", 8, sensor, 0, 1, (byte)17, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temp = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (temp >= 0f) & (temp <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Over 1 " + temp.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTemp1ThresholdOver(byte sensor, float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + "Heater 1 " + temp.ToString());
            BuildMsg("D", 9, sensor, 0, 1, 17, temp, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + "Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }


        public Constants.LogMsg GetTemp2ThresholdNear(byte sensor, ref float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString());
            // Item 14 with first byte 2. The Temp2 reads and writes mirror the Temp1 ones with
            // only this byte changed.
            BuildMsg("D", 8, sensor, 0, 2, (byte)14, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temp = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (temp >= 0f) & (temp <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Near 1 " + temp.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTemp2ThresholdNear(byte sensor, float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + "Heater 2 " + temp.ToString());
            BuildMsg("D", 9, sensor, 0, 2, 14, temp, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + "Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTemp2ThresholdAt(byte sensor, ref float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString());
            // Item 11 with first byte 2.
            BuildMsg("D", 8, sensor, 0, 2, (byte)11, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temp = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (temp >= 0f) & (temp <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " At 2 " + temp.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTemp2ThresholdAt(byte sensor, float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + "At Temp 2 " + temp.ToString());
            BuildMsg("D", 9, sensor, 0, 2, 11, temp, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + "Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg GetTemp2ThresholdOver(byte sensor, ref float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString());
            // Item 17 with first byte 2.
            BuildMsg("D", 8, sensor, 0, 2, (byte)17, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (status.Equals(Constants.Messages.OK))
            {
                temp = BitConverter.ToSingle(rcvData, 2);

                bool isValid = true;
                isValid = (temp >= 0f) & (temp <= 10000f) ? true : false;
                if (!isValid)
                    status = Constants.Messages.cmndInvalidDataReceived;

                Log(Constants.LogLevel.LOW + "\tD8 sensor " + sensor.ToString() + " Over 2 " + temp.ToString());
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD8 sensor " + sensor.ToString() + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }

        public Constants.LogMsg SetTemp2ThresholdOver(byte sensor, float temp)
        {
            Log(Constants.LogLevel.LOW + "\tD9 sensor " + sensor.ToString() + "Over Temp 2 " + temp.ToString());
            BuildMsg("D", 9, sensor, 0, 2, 17, temp, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD9 sensor " + sensor.ToString() + "Heater 1" + "\tError" +
                    status.Value + "  " + status.Msg);
            }
            return status;
        }
      //---------------------------------------------------

        // Version 2.7.0 and above commands
        public Constants.LogMsg GetDiagnosticSweepData(int sensor, 
            ref bool sweepenable, ref uint gainspkr, ref uint gainmic, 
            ref bool audioenable, ref bool trackenable, ref float startfreq, 
            ref float stopfreq, ref float stepfreq, ref uint spare1, 
            ref uint spare2, ref uint spare3)
        {
            Log(Constants.LogLevel.LOW + "\tD24 sensor " + sensor.ToString());
            // sensor is an int cast to byte, so 300 addresses card 44. The frame is the 4-byte D24
            // header.
            BuildMsg("D", 24, (byte)sensor, 0, ref xmitMsg, ref xmitCount);
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if ( status.Equals ( Constants.Messages.OK ) )
            {
               // Each boolean occupies a 4-byte slot. Only the first byte of the slot is read, so
               // the next field starts 4 bytes later.
               sweepenable = BitConverter.ToBoolean( rcvData, 0 );
               // The reply offsets are the D23 write's offsets minus 4. For example, the write
               // puts gainspkr at 8 after its 4-byte header, and the reply carries it at 4.
               gainspkr = BitConverter.ToUInt32(rcvData, 4);
               gainmic = BitConverter.ToUInt32(rcvData, 8);
               audioenable = BitConverter.ToBoolean(rcvData, 12);
               trackenable = BitConverter.ToBoolean(rcvData, 16);
               startfreq = BitConverter.ToSingle(rcvData, 20);
               stopfreq = BitConverter.ToSingle(rcvData, 24);
               stepfreq = BitConverter.ToSingle(rcvData, 28);
               spare1 = BitConverter.ToUInt32(rcvData, 32);
               spare2 = BitConverter.ToUInt32(rcvData, 36);
               // spare3 at 40..43 means the reply must be at least 44 bytes. Only the request line
               // is logged on success.
               spare3 = BitConverter.ToUInt32(rcvData, 40);
            }
            else
            {
                Log(Constants.LogLevel.HIGH + "\tD24 sensor " + sensor.ToString() +
                    status.Msg);
            }
            return status;
        }

        // Set/Clear standalone sweep command - Version 2.7.0
        public Constants.LogMsg SetDiagnosticSweepData(int sensor, 
            bool sweepenable, uint gainspkr, uint gainmic, 
            bool audioenable, bool trackenable, float startfreq, 
            float stopfreq, float stepfreq, uint spare1, 
            uint spare2, uint spare3)
        {
            Log(Constants.LogLevel.LOW + "\tD23 sensor " + sensor.ToString());
            // 68 is ASCII 'D'. The frame is built by hand because no BuildMsg overload carries
            // this many fields.
            xmitMsg[0] = 68;
            // Bytes 1..3 follow the layout BuildMsg writes: subcommand, sensor, program.
            xmitMsg[1] = 23;
            // The int sensor keeps only its low 8 bits, so 300 becomes 44.
            xmitMsg[2] = (byte)sensor;
            xmitMsg[3] = 0;
            // Booleans travel as 4-byte integers 1 or 0, so every field stays 4-byte aligned after
            // the 4-byte header. The layout is 4 + 11 × 4 = 48 bytes.
            Memcpy.Copy(BitConverter.GetBytes(sweepenable == true ? 1 : 0), 0, xmitMsg, 4, 4);
            // gainspkr and gainmic are copied in host order, not byte-reversed like the D15
            // values.
            Memcpy.Copy(BitConverter.GetBytes(gainspkr), 0, xmitMsg, 8, 4);
            Memcpy.Copy(BitConverter.GetBytes(gainmic), 0, xmitMsg, 12, 4);
            Memcpy.Copy(BitConverter.GetBytes(audioenable == true ? 1 : 0), 0, xmitMsg, 16, 4);
            Memcpy.Copy(BitConverter.GetBytes(trackenable == true ? 1 : 0), 0, xmitMsg, 20, 4);
            // Floats also go in host order, so 1.0f becomes 00 00 80 3F on a little-endian host.
            Memcpy.Copy(BitConverter.GetBytes(startfreq), 0, xmitMsg, 24, 4);
            Memcpy.Copy(BitConverter.GetBytes(stopfreq), 0, xmitMsg, 28, 4);
            Memcpy.Copy(BitConverter.GetBytes(stepfreq), 0, xmitMsg, 32, 4);
            Memcpy.Copy(BitConverter.GetBytes(spare1), 0, xmitMsg, 36, 4);
            Memcpy.Copy(BitConverter.GetBytes(spare2), 0, xmitMsg, 40, 4);
            Memcpy.Copy(BitConverter.GetBytes(spare3), 0, xmitMsg, 44, 4);

            // Must match the last byte written (44 + 4). A smaller count truncates spare3.
            xmitCount = 48;
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD23 sensor " + sensor.ToString() +
                    status.Msg);
            }
            return status;
        }

        // Version 2.7.0 and above commands
        public Constants.LogMsg DiagnosticSweepEnabled(int sensor, bool state)
        {

            Log(Constants.LogLevel.LOW + "\tD25 sensor " + sensor.ToString());
            // 68 is ASCII 'D'. The single state byte makes a 5-byte frame.
            xmitMsg[0] = 68;
            // D25 header, then one byte for state at byte 4.
            xmitMsg[1] = 25;
            xmitMsg[2] = (byte)sensor;
            xmitMsg[3] = 0;
            xmitMsg[4] = (byte)(state == true ? 1 : 0);
            xmitCount = 5;
            Constants.LogMsg status = SendMsg(xmitMsg, xmitCount, ref rcvData);
            if (!status.Equals(Constants.Messages.OK))
            {
                Log(Constants.LogLevel.HIGH + "\tD25 sensor " + sensor.ToString() +
                    status.Msg);
            }
            return status;
        }


        /**********************************
         * Private Functions       
         * ********************************/
        private void BuildMsg(string command, byte subCommand, byte sensor, byte program, 
                              ref byte[] msg, ref int length)
        {
            // The length returned is the count SendMsg transmits. A frame longer than this count
            // is cut off on the wire.
            length = 4;
            // Only the first character of command is sent, so "D" becomes 68 and any further
            // characters are dropped. An empty string throws IndexOutOfRangeException here, before
            // msg is written.
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, byte parm2,
                              ref byte[] msg, ref int length)
        {
            // Header plus two parameter bytes. Callers cast the second to byte where an int
            // literal would otherwise select the (byte, int) overload.
            length = 6;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            msg[5] = parm2;
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              float data, ref byte[] msg, ref int length)
        {
            // The float goes in host order at bytes 4..7, so 1.0f is 00 00 80 3F on a
            // little-endian host.
            length = 8;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            Memcpy.Copy ( BitConverter.GetBytes(data), 0, msg, 4, 4);
        }


        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              float data1, float data2, ref byte[] msg, ref int length)
        {
            // Header plus two floats in host order, 4 bytes each.
            length = 12;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            Memcpy.Copy(BitConverter.GetBytes(data1), 0, msg, 4, 4);
            Memcpy.Copy(BitConverter.GetBytes(data2), 0, msg, 8, 4);
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              uint data, ref byte[] msg, ref int length)
        {
            // Same layout as the float form, so 1000u goes out as E8 03 00 00 on a little-endian
            // host.
            length = 8;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            Memcpy.Copy(BitConverter.GetBytes(data), 0, msg, 4, 4);
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, byte parm2, float data,
                              ref byte[] msg, ref int length)
        {
            // Every D9 write uses this overload: two parameter bytes and a float, 10 bytes in all.
            length = 10;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            msg[5] = parm2;
            // Here the float follows two parameter bytes, at offset 6, for a 10-byte frame.
            Memcpy.Copy(BitConverter.GetBytes(data), 0, msg, 6, 4);
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, float data, ref byte[] msg, ref int length)
        {
            // One parameter byte and a float after the header.
            length = 9;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            // One parameter byte puts the float at offset 5, so the frame is 9 bytes and the value
            // is unaligned.
            Memcpy.Copy(BitConverter.GetBytes(data), 0, msg, 5, 4);
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, byte parm2, short data,
                              ref byte[] msg, ref int length)
        {
            // Header, two parameter bytes and a 2-byte short, 8 bytes in all.
            length = 8;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            msg[5] = parm2;
            // Only the 2 low-order bytes of the short are copied, in host order.
            Memcpy.Copy(BitConverter.GetBytes(data), 0, msg, 6, 2);
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, int data,
                              ref byte[] msg, ref int length)
        {
            // Selected whenever two int values follow program and the second is not byte-typed, as
            // in the D1 calls. It builds 9 bytes with the int in host order at 5..8, so 1000
            // samples go out as E8 03 00 00 on a little-endian host.
            length = 9;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            Memcpy.Copy(BitConverter.GetBytes(data), 0, msg, 5, 4);
        }

        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte data,
                              ref byte[] msg, ref int length)
        {
            // Header plus one data byte, 5 bytes in all. GetSweepPeakData uses it for the peak
            // index.
            length = 5;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = data;
        }

        /// <summary>
        /// Same 4-byte header plus four parameter bytes, then the value in reversed byte order. On
        /// a little-endian host, 0x01020304 goes out as 01 02 03 04 in bytes 8..11. The other
        /// overloads copy values in host order.
        /// </summary>
        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, byte parm2, byte parm3, byte parm4, uint data,
                              ref byte[] msg, ref int length)
        {
            Byte[] xb = new Byte[9];

            length = 12;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            msg[5] = parm2;
            msg[6] = parm3;
            msg[7] = parm4;
            // GetBytes follows host order, so the reversal below puts the most significant byte
            // first only where BitConverter.IsLittleEndian is true; on a big-endian host it puts
            // the least significant byte first.
            xb = BitConverter.GetBytes(data);
            msg[8] = xb[3];
            msg[9] = xb[2];
            msg[10] = xb[1];
            msg[11] = xb[0];
        }

        /// <summary>
        /// The caller's array must hold at least 8 bytes. Exactly 8 are copied into bytes 4..11,
        /// whatever its length.
        /// </summary>
        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte[] cmdmsg, 
                              ref byte[] msg, ref int length)
        {
            length = 12;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            Memcpy.Copy ( cmdmsg, 0, msg, 4, 8 );
        }

        /// <summary>
        /// The float is byte-reversed like the uint overload, so the card receives the most
        /// significant byte first.
        /// </summary>
        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, byte parm2, byte parm3, byte parm4, float data,
                              ref byte[] msg, ref int length)
        {
            Byte[] xb = new Byte[9];

            length = 12;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            msg[5] = parm2;
            msg[6] = parm3;
            msg[7] = parm4;
            // Reversed, 1.0f becomes 3F 80 00 00 in bytes 8..11 on a little-endian host.
            xb = BitConverter.GetBytes(data);
            msg[8]  = xb[3];
            msg[9]  = xb[2];
            msg[10] = xb[1];
            msg[11] = xb[0];
        }

        /// <summary>
        /// A 12-byte frame with four parameter bytes and a zeroed value slot, for queries that
        /// share the D15 and D18 frame shape.
        /// </summary>
        private void BuildMsg(string command, byte subCommand, byte sensor, byte program,
                              byte parm1, byte parm2, byte parm3, byte parm4,
                              ref byte[] msg, ref int length)
        {
            length = 12;
            msg[0] = (byte)command[0];
            msg[1] = subCommand;
            msg[2] = sensor;
            msg[3] = program;
            msg[4] = parm1;
            msg[5] = parm2;
            msg[6] = parm3;
            msg[7] = parm4;
            // The slot is zeroed explicitly because xmitMsg is shared. Without it, bytes 8..11
            // would still carry the value from an earlier 12-byte write.
            msg[8] = 0;
            msg[9] = 0;
            msg[10] = 0;
            msg[11] = 0;
        }

        // Parse the S0 data element based on the mask returned
        private void ParseS0(byte[] data)
        {
            int index = 0;
            // Example: a mask with only bits 29 (MeasMode) and 27 (Temperature1) set puts MeasMode
            // at bytes 4..7 and Temperature1 at 8..11. Concentration and the other absent fields
            // read as 0.
            uint sw = BitConverter.ToUInt32(data, index);
            // Fields follow the mask back to back in the order tested below, bit 29 first and bit
            // 3 last. index advances only for fields that are present, so a set bit with the wrong
            // width would shift every later field.
            index += 4;

            // The shift is done on an int, and the & with the uint mask is done in long. For the
            // bit numbers used here, 3..29, that is a plain bit test.
            if ((sw & (1 << (int)S0Bits.MeasMode)) != 0)
            {
                MeasMode = BitConverter.ToUInt32(data, index);
                index += 4;
            }
            else
                MeasMode = 0;

            if ((sw & (1 << (int)S0Bits.Concentration)) != 0)
            {
                Concentration = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                Concentration = 0f;

            if ((sw & (1 << (int)S0Bits.Temperature1)) != 0)
            {
                Temperature1 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                Temperature1 = 0f;

            if ((sw & (1 << (int)S0Bits.Temperature2)) != 0)
            {
                Temperature2 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                Temperature2 = 0f;

            if ((sw & (1 << (int)S0Bits.Errors)) != 0)
            {
                Errors = BitConverter.ToUInt32(data, index);
                index += 4;
            }
            else
                Errors = 0;

            if ((sw & (1 << (int)S0Bits.Warnings)) != 0)
            {
                Warnings = BitConverter.ToUInt32(data, index);
                index += 4;
            }
            else
                Warnings = 0;

            if ((sw & (1 << (int)S0Bits.HeaterStatus1)) != 0)
            {
                HeaterStatus1 = BitConverter.ToUInt16(data, index);
                // Heater status fields are 2 bytes wide, so every later field shifts by 2 rather
                // than 4.
                index += 2;
            }
            else
                HeaterStatus1 = 0;

            if ((sw & (1 << (int)S0Bits.HeaterStatus2)) != 0)
            {
                HeaterStatus2 = BitConverter.ToUInt16(data, index);
                index += 2;
            }
            else
                HeaterStatus2 = 0;

            if ((sw & (1 << (int)S0Bits.SampleNumber)) != 0)
            {
                SampleNumber = data[index];
                // SampleNumber and Gain are single bytes, so fields after them can start on odd
                // offsets.
                index += 1;
            }
            else
                SampleNumber = 0;

            if ((sw & (1 << (int)S0Bits.Frequency)) != 0)
            {
                // Example: a mask with MeasMode, HeaterStatus1, SampleNumber and Frequency set
                // puts MeasMode at 4..7, HeaterStatus1 at 8..9, SampleNumber at 10 and Frequency
                // at 11..14.
                Frequency = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                Frequency = 0f;

            if ((sw & (1 << (int)S0Bits.Amplitude)) != 0)
            {
                Amplitude = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                Amplitude = 0f;

            if ((sw & (1 << (int)S0Bits.R2)) != 0)
            {
                R2 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                R2 = 0f;

            if ((sw & (1 << (int)S0Bits.StandardError)) != 0)
            {
                StandardError = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                StandardError = 0f;

            if ((sw & (1 << (int)S0Bits.Q)) != 0)
            {
                Q = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                Q = 0f;

            if ((sw & (1 << (int)S0Bits.PWM1)) != 0)
            {
                PWM1 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                PWM1 = 0f;

            if ((sw & (1 << (int)S0Bits.PWM2)) != 0)
            {
                PWM2 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                PWM2 = 0f;

            if ((sw & (1 << (int)S0Bits.Gain)) != 0)
            {
                Gain = data[index];
                index += 1;
            }
            else
                Gain = 0;

            if ((sw & (1 << (int)S0Bits.DGainHeater1)) != 0)
            {
                DGainHeater1 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                DGainHeater1 = 0f;

            if ((sw & (1 << (int)S0Bits.IGainHeater1)) != 0)
            {
                IGainHeater1 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                IGainHeater1 = 0f;

            if ((sw & (1 << (int)S0Bits.PGainHeater1)) != 0)
            {
                PGainHeater1 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                PGainHeater1 = 0f;

            if ((sw & (1 << (int)S0Bits.DGainHeater2)) != 0)
            {
                DGainHeater2 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                DGainHeater2 = 0f;

            if ((sw & (1 << (int)S0Bits.IGainHeater2)) != 0)
            {
                IGainHeater2 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                IGainHeater2 = 0f;

            if ((sw & (1 << (int)S0Bits.PGainHeater2)) != 0)
            {
                PGainHeater2 = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                PGainHeater2 = 0f;

            if ((sw & (1 << (int)S0Bits.RAV)) != 0)
            {
                // With every tested bit set, the reply holds the 4-byte mask plus 20 four-byte, 2
                // two-byte and 2 one-byte fields, 90 bytes in all, with RAV at 86..89.
                RAV = BitConverter.ToSingle(data, index);
                index += 4;
            }
            else
                RAV = 0f;
        }


        /// <summary>
        /// Silently does nothing when no queue was given, so logging never fails a command.
        /// </summary>
        private void Log(string msg)
        {
            // The level reaches the queue only as a text prefix built at each call site, and
            // nothing here filters by it.
            if (this.msgQueue != null)
            {
                msgQueue.Add(msg);
            }
        }
    }
}
