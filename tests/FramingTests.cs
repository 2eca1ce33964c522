/*
 * Checks the NORTADEX framing in Wrapper and Checksum directly, with no port: Build puts a length
 * word before the payload and a checksum byte after it, Checksum computes and validates a byte
 * over a range, and Extract takes the status word and the data out of a reply in its long and
 * short forms.
 */
using System.Linq;
using Nortadex.Composer.Commands;
using Xunit;

namespace Nortadex.Tests
{
    public class FramingTests
    {
        [Fact]
        public void BuildPutsLengthWordFirstAndChecksumLast()
        {
            var wrapper = new Wrapper { Protocol = Constants.ProtocolTypes.NORTADEX };
            byte[] frame = new byte[512];
            int count = 0;
            wrapper.Build(new byte[] { 0x51, 0x00, 0x01, 0x00 }, 4, ref frame, ref count);
            // Four payload bytes plus two length bytes and one checksum byte make seven.
            Assert.Equal(7, count);
            Assert.Equal(new byte[] { 0x04, 0x00, 0x51, 0x00, 0x01, 0x00, 0x52 }, frame.Take(7));
        }

        [Fact]
        public void ChecksumWrapsAndValidatesTheByteAfterTheRange()
        {
            var checksum = new Checksum();
            byte[] data = { 0xFF, 0x02, 0x01 };
            Assert.Equal(0x01, checksum.Calculate(data, 0, 2));
            // Validate compares the computed value with the byte right after the range, data[2];
            // changing that byte makes it fail.
            Assert.True(checksum.Validate(data, 0, 2));
            data[2] = 0x02;
            Assert.False(checksum.Validate(data, 0, 2));
        }

        [Fact]
        public void ExtractReadsLongStatusAndDataAfterIt()
        {
            var wrapper = new Wrapper { Protocol = Constants.ProtocolTypes.NORTADEX };
            byte[] reply = { 0x0A, 0x00, 0x51, 0x00, 0x01, 0x00, 0xCC, 0x00, 0x00, 0x00, 0x34, 0x42, 0x94 };
            ushort status = 0;
            // Extract fills data from index 0, so the payload is read from its start.
            byte[] data = new byte[200];
            wrapper.Extract(reply, ref status, ref data);
            Assert.Equal(0xCC00, status);
            Assert.Equal(45.0f, System.BitConverter.ToSingle(data, 0));
        }

        [Fact]
        public void ExtractSpreadsShortStatusAndReadsDataFromByteSeven()
        {
            var wrapper = new Wrapper { Protocol = Constants.ProtocolTypes.NORTADEX };
            byte[] reply = { 0x06, 0x00, 0x51, 0x00, 0x01, 0x00, 0x84, 0x2A, 0x00 };
            ushort status = 0;
            byte[] data = new byte[200];
            wrapper.Extract(reply, ref status, ref data);
            Assert.Equal(0x8400, status);
            Assert.Equal(0x2A, data[0]);
        }
    }
}
