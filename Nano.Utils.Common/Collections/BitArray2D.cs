using System.Collections;
using System.Drawing;

namespace Nano.Utils.Common.Collections
{
    /// <summary>
    /// A width-by-height field of bits kept row by row (index y * width + x), convertible to and
    /// from the one-band byte mask that OpenCV uses.
    /// </summary>
    public class BitArray2D
    {
        private readonly Size _size;
        private readonly BitArray _bits;

        /// <summary>
        /// Reads the bits packed into bytes, lowest bit first; bytes beyond the field are ignored.
        /// </summary>
        public BitArray2D(Size size, byte[] packedBits)
        {
            _size = size;
            _bits = new BitArray(packedBits) { Length = size.Width * size.Height };
        }

        public BitArray2D(Size size, bool[] bits)
        {
            _size = size;
            _bits = new BitArray(bits) { Length = size.Width * size.Height };
        }

        public BitArray AsBitArray
        {
            get { return _bits; }
        }

        /// <summary>
        /// A new [height, width, 1] array each time: 255 where a bit is set, 0 elsewhere.
        /// </summary>
        public byte[,,] AsOpenCvMask
        {
            get
            {
                var mask = new byte[_size.Height, _size.Width, 1];
                for (int y = 0; y < _size.Height; y++)
                {
                    for (int x = 0; x < _size.Width; x++)
                    {
                        mask[y, x, 0] = _bits[y * _size.Width + x] ? (byte)255 : (byte)0;
                    }
                }
                return mask;
            }
        }
    }
}
