// Stand-in for the Beckhoff TwinCAT.Ads library (the Beckhoff DeviceNet card's driver), which no
// package registry here serves. It holds only the members that BechoffPCI calls. The card's process
// image is a file that the controller stand-in (stubs/ComposerController, DualPortMemory.cs) serves as
// the device on the bus: $COMPOSER_DPM, else /tmp/composer-dpm. Index group 0xF030 (the outputs, which
// the host writes) is bytes 0..119 of it, 0xF020 (the inputs, which the host reads) bytes 120..239.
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
        const int Area = 120;   // bytes in each index group (BechoffPCI's ioBufferSize)
        FileStream image;

        public bool Synchronize { get; set; }

        public void Connect(int port)
        {
            image = new FileStream(Environment.GetEnvironmentVariable("COMPOSER_DPM") ?? "/tmp/composer-dpm",
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            if (image.Length < 2 * Area)
                image.SetLength(2 * Area);
        }

        // Fills the stream from its start and leaves it there; returns the bytes read.
        public int Read(long indexGroup, long indexOffset, AdsStream dataStream)
        {
            Seek(indexGroup, indexOffset, dataStream.Length);
            int read = image.Read(dataStream.GetBuffer(), 0, (int)dataStream.Length);
            dataStream.Position = 0;
            return read;
        }

        public void Write(long indexGroup, long indexOffset, AdsStream dataStream, int offset, int length)
        {
            Seek(indexGroup, indexOffset, length);
            image.Write(dataStream.GetBuffer(), offset, length);
        }

        void Seek(long indexGroup, long indexOffset, long length)
        {
            if (indexGroup != 0xF020 && indexGroup != 0xF030)
                throw new ArgumentException("no such index group: " + indexGroup.ToString("X"));
            if (indexOffset < 0 || indexOffset + length > Area)
                throw new ArgumentOutOfRangeException("length");
            image.Position = (indexGroup == 0xF020 ? Area : 0) + indexOffset;
        }
    }
}
