/*
 * Moves fixed-size blocks of I/O data between the caller and a TwinCAT device over ADS. Open
 * creates one shared 120-byte AdsStream with a reader and a writer on it and connects the client,
 * so Open must run before Read or Write. Read fills that stream from one index group and copies a
 * slice out to the caller. Write stages bytes at the start of the same stream and sends them to
 * another index group.
 */
namespace Nortadex.Composer.Commands
{
    using System.IO;
    using TwinCAT.Ads;

    /// <summary>
    /// Summary description for BechoffPCI.
    /// </summary>
    internal class BechoffPCI
    {
        #region memory allocation
        /// <summary>
        /// Defines the size of the I/O buffer that reads and write from the I/O processor.
        /// </summary>
        private const int ioBufferSize = 120;
        #endregion

        Nortadex.Utilities.MemoryCopy.MemoryCopy memcpy = new Nortadex.Utilities.MemoryCopy.MemoryCopy();

        TcAdsClient tcClient;

        AdsStream dataStream;

        BinaryReader AdsBinReader;

        BinaryWriter AdsBinWriter;

        int[] hConnect;

        public BechoffPCI()
        {
            hConnect = new int[4];
        }

        public Constants.LogMsg Open()
        {
            // The reader and writer wrap this one stream and share its position, so each transfer
            // below rewinds it through the writer before use.
            dataStream = new AdsStream(ioBufferSize);
            AdsBinReader = new BinaryReader(dataStream);
            AdsBinWriter = new BinaryWriter(dataStream);

            tcClient = new TcAdsClient();
            tcClient.Synchronize = true;
            tcClient.Connect(301);

            return Constants.Messages.OK;
        }

        private void OnNotification(object sender, AdsNotificationEventArgs e)
        {
            byte[] data = new byte[ioBufferSize];

            AdsBinWriter.Seek(0, SeekOrigin.Begin);

            tcClient.Read(0xF020, 0, dataStream);

            data = AdsBinReader.ReadBytes(ioBufferSize);
        }

        public Constants.LogMsg Close()
        {
            return Constants.Messages.OK;
        }

        public Constants.LogMsg Read(ref byte[] data, ushort count, ushort rIndex, ushort wIndex)
        {
            byte[] rcvData = new byte[ioBufferSize];

            AdsBinWriter.Seek(0, SeekOrigin.Begin);

            tcClient.Read(0xF020, 0, dataStream);

            rcvData = AdsBinReader.ReadBytes(ioBufferSize);
            // Copies count bytes, starting at rIndex of the received block, into data starting at
            // wIndex; data must already be large enough to hold them.
            memcpy.Copy(rcvData, rIndex, data, wIndex, count);
            return Constants.Messages.OK;
        }

        public Constants.LogMsg Write(byte[] data, ushort count, ushort index)
        {
            AdsBinWriter.Seek(0, SeekOrigin.Begin);

            AdsBinWriter.Write(data, 0, count);
            // Only the first count bytes staged in the stream are sent, at offset index within the
            // index group.
            tcClient.Write(0xF030, index, dataStream, 0, count);

            return Constants.Messages.OK;
        }
    }
}
