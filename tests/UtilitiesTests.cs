/*
 * Unit tests for three helpers: MemoryCopy's bounds checks, MsgQueue's order, and the Logger's
 * daily files and their expiry.
 */
using System;
using System.IO;
using System.Reflection;
using Nortadex.Utilities.Logger;
using Nortadex.Utilities.MemoryCopy;
using Nortadex.Utilities.MsgQueue;
using Xunit;

namespace Nortadex.Tests
{
    public class MemoryCopyTests
    {
        [Fact]
        public void CopiesTheRangeAndRejectsOneOutOfBounds()
        {
            var copy = new MemoryCopy();
            byte[] src = { 1, 2, 3, 4 };
            byte[] dst = new byte[4];
            // Copying 3 bytes from index 1 gives 2, 3, 4 and leaves the last byte of dst as it
            // was. From index 2, 2 + 3 = 5 passes the 4-byte source and throws, as a negative
            // index does.
            copy.Copy(src, 1, dst, 0, 3);
            Assert.Equal(new byte[] { 2, 3, 4, 0 }, dst);
            Assert.Throws<ArgumentOutOfRangeException>(() => copy.Copy(src, 2, dst, 0, 3));
            Assert.Throws<ArgumentOutOfRangeException>(() => copy.Copy(src, -1, dst, 0, 1));
        }

        [Fact]
        public void ZeroCountCopiesNothingWhateverTheIndexes()
        {
            byte[] dst = new byte[2];
            // With a count of 0, even indexes 5 and 7, past both ends, pass without a throw.
            new MemoryCopy().Copy(new byte[] { 9, 9 }, 5, dst, 7, 0);
            Assert.Equal(new byte[2], dst);
        }
    }

    public class MsgQueueTests
    {
        [Fact]
        public void GivesMessagesOldestFirstThenNull()
        {
            var queue = new MsgQueue();
            // AddNoTod keeps the message as given, while Add puts text before it ending in a space
            // and a tab. Get returns messages oldest first, then null once Available is false.
            queue.AddNoTod("first");
            queue.Add("second");
            Assert.Equal("first", queue.Get());
            Assert.EndsWith(" \tsecond", queue.Get());
            Assert.False(queue.Available);
            Assert.Null(queue.Get());
        }
    }

    public class LoggerTests
    {
        [Fact]
        public void WritesTodaysFileAndDeletesExpiredOnes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "loggertest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            DateTime old = DateTime.Now.AddDays(-10), recent = DateTime.Now.AddDays(-2);
            // File names are Log_ followed by year, month and day joined by underscores, with no
            // zero padding. With 7 days kept, the 10-day-old file goes and the 2-day-old one
            // stays.
            string oldFile = Path.Combine(dir, "Log_" + old.Year + "_" + old.Month + "_" + old.Day + ".CSV");
            string recentFile = Path.Combine(dir, "Log_" + recent.Year + "_" + recent.Month + "_" + recent.Day + ".CSV");
            File.WriteAllText(oldFile, "");
            File.WriteAllText(recentFile, "");
            // A copy of a log, as a file manager names it, is no log: it stays.
            string copy = Path.Combine(dir, "Log_" + old.Year + "_" + old.Month + "_" + old.Day + " - Copy.CSV");
            File.WriteAllText(copy, "");

            var logger = new Logger(dir, "Log", 7, Logger.extCSV);
            Assert.True(logger.Save("hello"));

            DateTime now = DateTime.Now;
            string today = Path.Combine(dir, "Log_" + now.Year + "_" + now.Month + "_" + now.Day + ".CSV");
            // The line written ends with a comma and the message.
            Assert.EndsWith(",hello", File.ReadAllText(today).TrimEnd());
            Assert.False(File.Exists(oldFile));
            Assert.True(File.Exists(recentFile));
            Assert.True(File.Exists(copy));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AtANewDayTheLogMovesToThatDaysFileAndExpiredOnesGo()
        {
            string dir = Path.Combine(Path.GetTempPath(), "loggertest" + Guid.NewGuid().ToString("N"));
            // The folder is never created here; the logger creates it itself, as the file that
            // appears after the first Save shows.
            var logger = new Logger(dir, "Log", 7, Logger.extCSV);
            // As if the logger had been started eight days ago and had run since.
            DateTime started = DateTime.Now.AddDays(-8);
            string startFile = Path.Combine(dir, "Log_" + started.Year + "_" + started.Month + "_" + started.Day + ".CSV");
            // fileName is set by reflection to the name without its extension, so Save writes into
            // the file of eight days ago.
            typeof(Logger).GetField("fileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(logger, Path.GetFileNameWithoutExtension(startFile));
            Assert.True(logger.Save("then"));
            Assert.True(File.Exists(startFile));

            // The logger's one-minute timer.
            typeof(Logger).GetMethod("OnTimedEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(logger, new object[] { null, null });
            // After the timer event, Save writes to today's file, and the eight-day-old start
            // file, past the 7 days kept, is deleted.
            Assert.True(logger.Save("now"));

            DateTime now = DateTime.Now;
            Assert.EndsWith(",now", File.ReadAllText(Path.Combine(dir, "Log_" + now.Year + "_" + now.Month + "_" + now.Day + ".CSV")).TrimEnd());
            Assert.False(File.Exists(startFile));
            Directory.Delete(dir, true);
        }
    }
}
