using System;
using System.Drawing;

namespace Rendario.Imaging
{
    /// <summary>
    /// An uncompressed image as a camera delivers it: width × height pixels of one encoding and bit
    /// depth, row after row. Pixels are read and written through a typed access
    /// (<see cref="GetReadAccess{T}"/>, <see cref="GetWriteAccess{T}"/>) whose element type must fit
    /// the bit depth (byte for 8 bits, ushort for 16, …).
    /// </summary>
    public class RawImage
    {
        /// <summary>The pixel encodings (same values as <see cref="DataEncodingEnum"/>).</summary>
        public enum Encoding
        {
            Mono = DataEncodingEnum.Mono_T,
            Rgb = DataEncodingEnum.Rgb_T
        }

        private readonly Array _pixels;

        public RawImage(Size size, Encoding encoding, int bits)
        {
            if (size.Width <= 0 || size.Height <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(size), size, "An image needs at least one pixel.");
            }
            Size = size;
            Descriptor = new ImageDescriptor(encoding, bits);
            _pixels = Array.CreateInstance(Descriptor.ElementType, size.Width * size.Height);
        }

        public Size Size { get; }

        public ImageDescriptor Descriptor { get; }

        /// <summary>Raised when a write access is invalidated: the pixels have changed.</summary>
        public event EventHandler Changed;

        public PixelAccess<T> GetReadAccess<T>() where T : struct
        {
            return new PixelAccess<T>(this, CheckElementType<T>(), false);
        }

        public PixelAccess<T> GetWriteAccess<T>() where T : struct
        {
            return new PixelAccess<T>(this, CheckElementType<T>(), true);
        }

        private T[] CheckElementType<T>()
        {
            if (typeof(T) != Descriptor.ElementType)
            {
                throw new InvalidOperationException($"A {Descriptor.Bits}-bit image is accessed as {Descriptor.ElementType.Name}, not {typeof(T).Name}.");
            }
            return (T[])_pixels;
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The encoding and bit depth of the pixels.</summary>
        public sealed class ImageDescriptor
        {
            internal ImageDescriptor(Encoding encoding, int bits)
            {
                switch (bits)
                {
                    case 8: ElementType = typeof(byte); break;
                    case 16: ElementType = typeof(ushort); break;
                    case 32: ElementType = typeof(float); break;
                    default: throw new ArgumentOutOfRangeException(nameof(bits), bits, "Images have 8, 16 or 32 bits a pixel.");
                }
                Encoding = encoding;
                Bits = bits;
            }

            public Encoding Encoding { get; }

            public int Bits { get; }

            internal Type ElementType { get; }
        }

        /// <summary>Pixels by [row, column]; dispose when done.</summary>
        public sealed class PixelAccess<T> : IDisposable where T : struct
        {
            private readonly RawImage _image;
            private readonly T[] _pixels;
            private readonly bool _writable;

            internal PixelAccess(RawImage image, T[] pixels, bool writable)
            {
                _image = image;
                _pixels = pixels;
                _writable = writable;
            }

            public T this[int y, int x]
            {
                get => _pixels[y * _image.Size.Width + x];
                set
                {
                    if (!_writable)
                    {
                        throw new InvalidOperationException("The image was opened for reading.");
                    }
                    _pixels[y * _image.Size.Width + x] = value;
                }
            }

            /// <summary>Tells the image's listeners that the pixels have changed.</summary>
            public void Invalidate()
            {
                _image.OnChanged();
            }

            public void Dispose()
            {
            }
        }
    }
}
