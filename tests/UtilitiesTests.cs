using System;
using Nortadex.Utilities.MemoryCopy;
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
            copy.Copy(src, 1, dst, 0, 3);
            Assert.Equal(new byte[] { 2, 3, 4, 0 }, dst);
            Assert.Throws<ArgumentOutOfRangeException>(() => copy.Copy(src, 2, dst, 0, 3));
        }
    }
}
