/*
 * Turns payloads into transmit frames, and received frames back into a status word and payload,
 * choosing the routine from the Protocol property. DEVICENET, NORTADEX and ANYBUS all use
 * BuildNortadex and ExtractNortadex. For MODBUS and any other value, Build leaves xmitData and
 * xmitCount untouched. Extract sends MODBUS to an empty routine and leaves status untouched for
 * unlisted values.
 */
namespace Nortadex.Composer.Commands
{
    using Nortadex.Utilities.MsgQueue;

    /// <summary>
    /// Frames outgoing payloads and unpacks replies for the selected protocol; DEVICENET, NORTADEX
    /// and ANYBUS all share the same framing.
    /// </summary>
    internal class Wrapper
    {
        private Constants.ProtocolTypes protocol;
        private int address = 0;
        /// <summary>
        /// When true, replies are parsed with a two-byte status even if the status byte lacks the
        /// LongStatus flag.
        /// </summary>
        private bool force16BitStatus = false;
        private Checksum cksum = new Checksum();

        public Constants.ProtocolTypes Protocol
        {
            get
            {
                return this.protocol;
            }

            set
            {
                this.protocol = value;
            }
        }

        public int Address
        {
            get
            {
                return this.address;
            }

            set
            {
                this.address = value;
            }
        }

        public bool Force16BitStatus
        {
            get
            {
                return force16BitStatus;
            }
            set
            {
                force16BitStatus = value;
            }
        }

        public void Build(byte[] msg, int msgCount, ref byte[] xmitData, ref int xmitCount)
        {
            switch (this.protocol)
            {
                case Constants.ProtocolTypes.DEVICENET:
                    this.BuildNortadex(msg, msgCount, ref xmitData, ref xmitCount);
                    break;
                case Constants.ProtocolTypes.NORTADEX:
                    this.BuildNortadex(msg, msgCount, ref xmitData, ref xmitCount);
                    break;
                case Constants.ProtocolTypes.MODBUS:
                    break;
                case Constants.ProtocolTypes.ANYBUS:
                    this.BuildNortadex(msg, msgCount, ref xmitData, ref xmitCount);
                    break;
                default:
                    break;
            }
        }

        public void Extract(byte[] rcvData, ref ushort status, ref byte[] msg)
        {
            switch (this.protocol)
            {
                case Constants.ProtocolTypes.DEVICENET:
                    this.ExtractNortadex(rcvData, ref status, ref msg);
                    break;
                case Constants.ProtocolTypes.NORTADEX:
                    this.ExtractNortadex(rcvData, ref status, ref msg);
                    break;
                case Constants.ProtocolTypes.MODBUS:
                    this.ExtractModbus(rcvData, ref msg);
                    break;
                case Constants.ProtocolTypes.ANYBUS:
                    this.ExtractNortadex(rcvData, ref status, ref msg);
                    break;
                default:
                    break;
            }
        }

        private void BuildDeviceNet(byte[] msg, int msgCount, ref byte[] xmitData, ref int xmitCount)
        {
        }

        Nortadex.Utilities.MemoryCopy.MemoryCopy memcpy = new Nortadex.Utilities.MemoryCopy.MemoryCopy();

        /// <summary>
        /// The frame is a two-byte length, then the payload, then one checksum byte. For example,
        /// msgCount 5 puts the length at bytes 0-1, the payload at 2-6 and the checksum at 7,
        /// giving xmitCount 8. xmitData must hold at least msgCount + 3 bytes.
        /// </summary>
        private void BuildNortadex(byte[] msg, int msgCount, ref byte[] xmitData, ref int xmitCount)
        {
            // build the message
            xmitCount = 2; // 2 bytes are reserved for the message length
            
            // Takes the first two bytes of BitConverter's output, which on a little-endian host
            // are the low 16 bits, so the count must stay below 65536.
            memcpy.Copy(System.BitConverter.GetBytes(msgCount), 0, xmitData, 0, 2);
            xmitCount += msgCount;

            memcpy.Copy(msg, 0, xmitData, 2, msgCount);
            xmitCount += 1;

            // The checksum covers the payload only, not the length prefix.
            xmitData[xmitCount - 1] = this.cksum.Calculate(msg, 0, msgCount);
        }

        private void BuildModbus(byte address, byte[] msg, int msgCount, ref byte[] xmitData, ref int xmitCount)
        {
        }

        private void ExtractDeviceNet(byte[] rcvData, ref byte[] msg)
        {
        }

        /// <summary>
        /// Byte 6 holds the status, and the payload follows at 8 with a long status or at 7 with a
        /// short one. With length 10, the long case copies 4 bytes from 8 and the short case 5
        /// bytes from 7, so both stop before index 12 (length + 2).
        /// </summary>
        private void ExtractNortadex(byte[] rcvData, ref ushort status, ref byte[] msg)
        {
            // extract the payload
            int length = System.BitConverter.ToInt16(rcvData, 0);

            status = 0; // reset status

            if (((rcvData[6] & Constants.Status8Bit.LongStatus) == Constants.Status8Bit.LongStatus) ||
                (this.Force16BitStatus == true))
            {
                byte[] b = new byte[2];
                b[0] = rcvData[7];
                b[1] = rcvData[6];

                // b is reversed so ToInt16 yields rcvData[6] as the high byte and rcvData[7] as
                // the low byte; e.g. 0x12, 0x34 gives 0x1234.
                status = (ushort)(System.BitConverter.ToInt16(b, 0));

                memcpy.Copy(rcvData, 8, msg, 0, this.PayloadCount(length - 7 + 2 - 1, rcvData, 8, msg));
            }
            else
            {
                // responding node is in bootstrap mode
                status = (ushort)(status | (((rcvData[6] & 0x80) == 0x80) ? (ushort)(0x8000) : (ushort)(0)));

                // responding node has an active alert
                status = (ushort)(status | (((rcvData[6] & 0x04) == 0x04) ? (ushort)(0x0400) : (ushort)(0)));

                memcpy.Copy(rcvData, 7, msg, 0, this.PayloadCount(length - 7 + 2, rcvData, 7, msg));
            }
        }

        /// <summary>
        /// Clamps the requested count to what both remains in src after srcOffset and fits in dst.
        /// It returns 0 for a negative count or an offset past the end of src. For example, count
        /// 50 with a 20-byte src, offset 8 and a 64-byte dst gives 12.
        /// </summary>
        private int PayloadCount(int count, byte[] src, int srcOffset, byte[] dst)
        {
            int max = System.Math.Min(src.Length - srcOffset, dst.Length);

            if ((count < 0) || (max < 0))
            {
                return 0;
            }

            return (count > max) ? max : count;
        }

        private void ExtractModbus(byte[] rcvData, ref byte[] msg)
        {
        }
    }
}
