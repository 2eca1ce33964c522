/*
 * Computes an 8-bit additive checksum over a byte range, and checks a range against the checksum
 * byte stored right after it.
 */
namespace Nortadex.Composer.Commands
{
    class Checksum
    {
        public byte Calculate(byte[] buffer, int index, int length)
        {
            byte checksum = 0;

            for (int n = 0; n < length; n++)
            {
                // Byte addition wraps modulo 256, so bytes 200 and 100 sum to 44.
                checksum += buffer[index++];
            }

            return checksum;
        }

        public bool Validate(byte[] buffer, int index, int length)
        {
            byte checksum = 0;
            bool result = true;

            for (int n = 0; n < length; n++)
            {
                checksum += buffer[index++];
            }

            // The loop leaves index one past the range, at the stored checksum byte.
            if (checksum == buffer[index]) result = true; else result = false;

            return result;
        }
    }
}
