// Stand-in for the Beckhoff TwinCAT.Ads library (a DeviceNet card's driver), which no package
// registry here serves. It holds only the members that BechoffPCI calls.
using System;
using System.IO;

namespace TwinCAT.Ads
{
    public class AdsStream : MemoryStream
    {
        public AdsStream(int length) : base(new byte[length], 0, length, true, true)
        {
        }
    }

    public class AdsNotificationEventArgs : EventArgs
    {
    }

    public class TcAdsClient
    {
        public bool Synchronize { get; set; }

        public void Connect(int port)
        {
        }

        public int Read(long indexGroup, long indexOffset, AdsStream dataStream)
        {
            return 0;
        }

        public void Write(long indexGroup, long indexOffset, AdsStream dataStream, int offset, int length)
        {
        }
    }
}
