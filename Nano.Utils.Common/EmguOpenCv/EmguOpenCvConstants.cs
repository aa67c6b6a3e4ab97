using System;
using System.Drawing;

namespace Nano.Utils.Common.EmguOpenCv
{
    /// <summary>
    /// The layout Emgu CV gives a one-byte image: each row is padded to a multiple of four bytes.
    /// </summary>
    public static class EmguOpenCvConstants
    {
        public const int RowAlignmentBytes = 4;

        /// <summary>
        /// The [height, width] an Emgu byte image of these bounds has, its width padded to the row
        /// alignment, e.g. bounds 5 x 3 give 8 x 3.
        /// </summary>
        public static Size GetImageSizeByteFromBounds(Rectangle bounds)
        {
            return new Size(Align(bounds.Width, RowAlignmentBytes), bounds.Height);
        }

        /// <summary>
        /// A copy of the array padded with zeros to at least the given size, its width rounded up
        /// to the alignment. An array already larger keeps its size.
        /// </summary>
        public static byte[,,] ExtendArraySizeForEmguSize(byte[,,] array, Size size, int alignment)
        {
            int height = Math.Max(size.Height, array.GetLength(0));
            int width = Align(Math.Max(size.Width, array.GetLength(1)), alignment);
            int bands = array.GetLength(2);
            var extended = new byte[height, width, bands];
            for (int y = 0; y < array.GetLength(0); y++)
            {
                for (int x = 0; x < array.GetLength(1); x++)
                {
                    for (int b = 0; b < bands; b++)
                    {
                        extended[y, x, b] = array[y, x, b];
                    }
                }
            }
            return extended;
        }

        /// <summary>
        /// Row by row, true where band 0 of a [height, width, bands] mask is non-zero.
        /// </summary>
        public static bool[] ConvertMask3DarrayTo1DBoolArray(this byte[,,] mask)
        {
            int height = mask.GetLength(0);
            int width = mask.GetLength(1);
            var bits = new bool[height * width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    bits[y * width + x] = mask[y, x, 0] != 0;
                }
            }
            return bits;
        }

        private static int Align(int value, int alignment)
        {
            return (value + alignment - 1) / alignment * alignment;
        }
    }
}
