// A stand-in for the Composer controller and its sensor cards (a device): the DeviceNet side. The
// DeviceNet card's dual-port memory is a file that the card stand-ins (stubs/hmsabs for AnyBus,
// stubs/TwinCAT.Ads for Beckhoff) open too: $COMPOSER_DPM, else /tmp/composer-dpm. Bytes 0..119 are
// the area the host writes, 120..239 the area it reads; each holds a 16-bit counter at 0 and a frame
// (the same frames as on RS-232) at 2. The host writes its frame, then a new counter, and waits for
// the counter to come back (MsgXmit.Transmit); so a counter in the host's area that differs from the
// one in the device's area means a request: the reply frame goes in first, then the counter.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace ComposerController
{
    public static class DualPortMemory
    {
        public const int Area = 120;   // guess: BechoffPCI's ioBufferSize, for both cards
        // The longest reply data that fits: 2 bytes of counter, 9 of frame around the data.
        public const int MaxData = Area - 11;

        public static string DefaultPath
        {
            get { return Environment.GetEnvironmentVariable("COMPOSER_DPM") ?? "/tmp/composer-dpm"; }
        }

        // Answers each request the host leaves in the memory; returns when the file is removed.
        public static void Serve(Controller controller, string path)
        {
            using (var memory = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                if (memory.Length < 2 * Area)
                    memory.SetLength(2 * Area);
                var host = new byte[Area];
                var counter = new byte[2];
                while (File.Exists(path))
                {
                    memory.Position = 0;
                    memory.Read(host, 0, Area);
                    memory.Position = Area;
                    memory.Read(counter, 0, 2);
                    if (host[0] == counter[0] && host[1] == counter[1])
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    int length = BitConverter.ToUInt16(host, 2);
                    byte[] reply = controller.Answer(host.Skip(2).Take(length + 3).ToArray());
                    memory.Position = Area + 2;
                    memory.Write(reply, 0, Math.Min(reply.Length, Area - 2));   // the memory ends there
                    memory.Position = Area;
                    memory.Write(host, 0, 2);
                }
            }
        }
    }
}
