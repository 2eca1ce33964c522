/*
 * Copies count bytes between byte arrays through pinned pointers, one byte at a time, after range
 * checks.
 */
using System;

namespace Nortadex.Utilities.MemoryCopy
{
    public class MemoryCopy : System.ComponentModel.Component
    {
        unsafe public void Copy(byte[] srcBuf, int srcIndex, byte[] dstBuf, int dstIndex, int count)
        {
            byte* pSrc;
            byte* pDst;
            int srcLen = srcBuf.Length;
            int dstLen = dstBuf.Length;
            // Subtracting count from length avoids overflowing index plus count; length 10 and
            // count 4 rejects index 7. A zero or negative count skips these checks and copies
            // nothing.
            if (count > 0 && (srcIndex < 0 || dstIndex < 0 || srcIndex > srcLen - count || dstIndex > dstLen - count))
                throw new ArgumentOutOfRangeException("count");
            fixed (byte* srcPin = srcBuf, dstPin = dstBuf)
            {
                pSrc = srcPin + srcIndex;
                pDst = dstPin + dstIndex;
                for (int i = 0; i < count; i++)
                {
                    *pDst = *pSrc;
                    pDst++;
                    pSrc++;
                }
            }
        }
    }
}
