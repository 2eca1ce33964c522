// A stand-in for the Composer controller and its sensor cards (a device): the serial side, and the
// start of both sides. Usage: mono ComposerController.exe READINGS_FILE PORT
// PORT is one end of a pseudo-terminal pair (socat); the program opens the other end. The same cards
// answer on the DeviceNet cards' memory too (DualPortMemory.cs).
// mono ComposerController.exe --maint READINGS_FILE PORT: a card's maintenance port (MaintPort.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace ComposerController
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "--maint")
                return MaintPort.Run(args[1], args[2]);
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono ComposerController.exe READINGS_FILE PORT");
                return 2;
            }
            var cards = Card.Load(args[0]);
            var controller = new Controller(cards);
            new Thread(() => DualPortMemory.Serve(new Controller(cards, DualPortMemory.MaxData), DualPortMemory.DefaultPath))
                { IsBackground = true }.Start();
            using (var port = new FileStream(args[1], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                Serve(controller.Answer, port);
            return 0;
        }

        // Reads request frames from the port and writes each reply, answer(request), in one write:
        // the host restarts its read after a 25 ms gap (Comm.cs Read). Returns when the port closes.
        public static void Serve(Func<byte[], byte[]> answer, Stream port)
        {
            var pending = new List<byte>();
            var chunk = new byte[256];
            int n;
            while ((n = port.Read(chunk, 0, chunk.Length)) > 0)
            {
                pending.AddRange(chunk.Take(n));
                while (pending.Count >= 2)
                {
                    int length = pending[0] | pending[1] << 8;
                    if (length < 4 || length > 200)
                    {
                        pending.RemoveAt(0);   // not the start of a frame: look further on
                        continue;
                    }
                    if (pending.Count < length + 3)
                        break;
                    byte[] reply = answer(pending.GetRange(0, length + 3).ToArray());
                    pending.RemoveRange(0, length + 3);
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
            }
        }
    }
}
