/*
 * Checks how CubeOperationClass splits frame ints into layer bytes and turns one layer back into
 * bits.
 */
using Xunit;

namespace LEDcube
{
    public class CubeOperationTests
    {
        static readonly int[] frame = { 0x7F000000, 0x01020304, -1, 0x10, 0x00000101 };

        [Fact]
        public void SetOperationStoresEachLayerMostSignificantByteFirst()
        {
            var cube = new Form1.CubeOperationClass();
            cube.SetOperation(frame);
            // The -1 entry becomes four 255 bytes, so the split uses the raw bits of negative
            // values.
            Assert.Equal(new byte[,] { { 0x7F, 0, 0, 0 }, { 1, 2, 3, 4 }, { 255, 255, 255, 255 }, { 0, 0, 0, 0x10 }, { 0, 0, 1, 1 } }, cube.layer);
        }

        [Fact]
        public void ConvertToBitArrayGivesTheLayersBitsLowestFirst()
        {
            var cube = new Form1.CubeOperationClass();
            cube.SetOperation(frame);
            var bits = cube.ConvertToBitArray(4);
            Assert.Equal(32, bits.Length);
            for (int i = 0; i < 32; i++)
            {
                // Layer 4 came from 0x00000101, so only value bits 0 and 8 are set.
                Assert.Equal(i == 0 || i == 8, bits[i]);
            }
        }
    }
}
