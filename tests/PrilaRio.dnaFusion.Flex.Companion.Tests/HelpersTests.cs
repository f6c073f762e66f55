using System.IO;
using System.Linq;
using PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.Companion.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void CopyFromStreamToStream_AnExactCountLeavesTheRestOfTheSource()
        {
            // Ten bytes past one buffer means the copy needs a second, partial read and must stop
            // exactly at count.
            int count = StreamHelpers.BUFFER_SIZE + 10;
            // Each source byte equals its index mod 256, so the next unread byte must be
            // (byte)count.
            var source = new MemoryStream(Enumerable.Range(0, count + 20).Select(i => (byte)i).ToArray());
            var destination = new MemoryStream();

            Assert.Equal(count, StreamHelpers.CopyFromStreamToStream(source, destination, count));
            Assert.Equal(count, destination.Length);
            Assert.Equal(count, source.Position);
            Assert.Equal((byte)count, source.ReadByte());
        }

        [Fact]
        public void LargeInteger_ComparesBySign()
        {
            // Ints convert implicitly to LargeInteger, including negative ones.
            LargeInteger minusFive = -5, five = 5, three = 3;

            Assert.True(minusFive < three);
            Assert.False(minusFive > three);
            Assert.False(minusFive == five);
            // Unary minus flips the sign: -(5) must equal -5.
            Assert.True(-five == minusFive);
            Assert.True(minusFive + three == -2);
        }
    }
}
