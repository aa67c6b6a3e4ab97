using System;
using System.IO;
using System.Numerics;
using System.Runtime.Serialization;
using BitMiracle.LibTiff.Classic;

namespace SydaLia.Net
{
	/// <summary>
	/// The encodings of a pixel: 8- or 16-bit grey.
	/// </summary>
	public enum PixelType
	{
		UInt8,
		UInt16,
	}

	/// <summary>
	/// A pixel position: X the column, Y the row.
	/// </summary>
	public struct Point
	{
		public Point(int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }
	}

	/// <summary>
	/// A size in pixels.
	/// </summary>
	public struct Size
	{
		public Size(int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; set; }

		public int Height { get; set; }
	}

	/// <summary>
	/// A physical size, in meters.
	/// </summary>
	public struct SizeD
	{
		public SizeD(double width, double height)
		{
			Width = width;
			Height = height;
		}

		public double Width { get; set; }

		public double Height { get; set; }
	}

	/// <summary>
	/// An RGB colour of one byte a channel.
	/// </summary>
	public struct Color
	{
		public byte R;
		public byte G;
		public byte B;
	}

	/// <summary>
	/// Typed access to the pixels of an image; x is the column, y the row.
	/// </summary>
	public interface ImageView<T>
	{
		int Width { get; }

		int Height { get; }

		T this[Point pt] { get; set; }
	}

	public partial class ImageRef
	{
		protected ImageRef()
		{
		}

		/// <summary>
		/// A reference to native pixel memory that parent, when given, owns.
		/// </summary>
		internal unsafe ImageRef(SydaLia.ImageRef* pImageRef, ImageRef parent)
		{
			m_pImageRef = pImageRef;
			m_pParent = parent;
		}

		public Size Size
		{
			get { return new Size(Width, Height); }
		}

		/// <summary>
		/// Copies out the size, the encoding and the pixels, row by row without row padding.
		/// </summary>
		public unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Width", Width);
			info.AddValue("Height", Height);
			info.AddValue("Encoding", Encoding);
			info.AddValue("Pixels", CopyPixels());
		}

		/// <summary>
		/// The pixel bytes, row after row, without the padding at the end of each row.
		/// </summary>
		internal unsafe byte[] CopyPixels()
		{
			int rowBytes = Width * StrideX;
			var pixels = new byte[rowBytes * Height];
			byte* data = (byte*)Ptr;
			for (int row = 0; row < Height; row++)
			{
				System.Runtime.InteropServices.Marshal.Copy((IntPtr)(data + (long)row * StrideY), pixels, row * rowBytes, rowBytes);
			}
			return pixels;
		}
	}

	public partial class Image
	{
		/// <summary>
		/// A new image of the size and encoding over new pixel memory, which is not cleared.
		/// </summary>
		public unsafe Image(int width, int height, PixelType encoding, NoFillType noFill)
			: this(Module1.ConstructImage(width, height, (SydaLia.PixelType)encoding))
		{
		}

		/// <summary>
		/// Takes over the native image at pImage (a SydaLia.Image*): its pixels are not copied, and
		/// disposing this image frees it.
		/// </summary>
		public unsafe Image(IntPtr pImage)
			: this((SydaLia.Image*)pImage)
		{
		}

		private unsafe Image(SydaLia.Image* pImage)
			: base(&pImage->Ref, null)
		{
			m_pImage = new NativeImageHandle(pImage);
			m_memory = new ScopedMemoryPressure((ulong)pImage->Ref.Memory.RowStride * (ulong)pImage->Ref.Memory.Height);
		}
	}

	public partial class ImageRefImpl
	{
		/// <summary>
		/// A reference to pixel memory owned elsewhere: width by height pixels of the encoding at
		/// data, rowStride bytes from one row to the next and pixelStride from one pixel to the next.
		/// Nothing is copied, so the memory must outlive this reference.
		/// </summary>
		public unsafe ImageRefImpl(int width, int height, PixelType encoding, int rowStride, int pixelStride, IntPtr data)
			: this(NewImageRef(width, height, encoding, rowStride, pixelStride, data))
		{
		}

		private unsafe ImageRefImpl(SydaLia.ImageRef* pImageRef)
			: base(pImageRef, null)
		{
			m_pImageRef = new NativeImageRefHandle(pImageRef);
		}

		private static unsafe SydaLia.ImageRef* NewImageRef(int width, int height, PixelType encoding, int rowStride, int pixelStride, IntPtr data)
		{
			var p = (SydaLia.ImageRef*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(SydaLia.ImageRef));
			p->Type = (SydaLia.PixelType)encoding;
			p->Memory.Data = data;
			p->Memory.Width = width;
			p->Memory.Height = height;
			p->Memory.RowStride = rowStride;
			p->Memory.PixelStride = pixelStride;
			return p;
		}
	}

	public partial class NativeImageHandle
	{
		private unsafe void Free()
		{
			Module1.DestroyImage(m_p);
			m_p = null;
		}
	}

	internal partial class ByteImageView
	{
		public virtual unsafe byte this[int y, int x]
		{
			get { CheckIndex(y, x); return *(byte*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ByteViewHandle.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(byte*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ByteViewHandle.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	internal partial class UShortImageView
	{
		public virtual unsafe ushort this[int y, int x]
		{
			get { CheckIndex(y, x); return *(ushort*)Module1.GetMemoryPixel((SydaLia.Memory2D*)UShortViewHandle.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(ushort*)Module1.GetMemoryPixel((SydaLia.Memory2D*)UShortViewHandle.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	internal partial class FloatImageView
	{
		public virtual unsafe float this[int y, int x]
		{
			get { CheckIndex(y, x); return *(float*)Module1.GetMemoryPixel((SydaLia.Memory2D*)FloatViewHandle.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(float*)Module1.GetMemoryPixel((SydaLia.Memory2D*)FloatViewHandle.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	internal partial class ComplexImageView
	{
		public virtual unsafe Complex this[int y, int x]
		{
			get { CheckIndex(y, x); return *(Complex*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(Complex*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	internal partial class ColorImageView
	{
		public virtual unsafe Color this[int y, int x]
		{
			get { CheckIndex(y, x); return *(Color*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ColorViewHandle.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(Color*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ColorViewHandle.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	internal partial class ColorImageView2
	{
		public virtual unsafe Color this[int y, int x]
		{
			get { CheckIndex(y, x); return *(Color*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ColorViewHandle2.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(Color*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ColorViewHandle2.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	internal partial class ColorImageView3
	{
		public virtual unsafe Color this[int y, int x]
		{
			get { CheckIndex(y, x); return *(Color*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ColorViewHandle3.op_MemberSelection(m_pView), y, x); }
			set { CheckIndex(y, x); *(Color*)Module1.GetMemoryPixel((SydaLia.Memory2D*)ColorViewHandle3.op_MemberSelection(m_pView), y, x) = value; }
		}
	}

	public abstract partial class ImageIO
	{
		/// <summary>
		/// Writes the image to a file; the extension must name TIFF (.tif, .tiff), which is written
		/// uncompressed as one strip of 8- or 16-bit grey.
		/// </summary>
		public static void Save(ImageRef image, string fileName)
		{
			Save(image, fileName, null);
		}

		/// <summary>
		/// As Save, with an image description tag and the pixel size (meters) as the resolution in
		/// pixels per centimeter, when given.
		/// </summary>
		internal static void Save(ImageRef image, string fileName, string description, SizeD? pixelSize = null)
		{
			string extension = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
			if (extension != ".tif" && extension != ".tiff")
			{
				throw new NotSupportedException("Cannot save an image as '" + extension + "': only TIFF is written.");
			}
			if (image == null || image.IsEmpty)
			{
				throw new ArgumentException("The image is empty.", nameof(image));
			}

			byte[] pixels = image.CopyPixels();
			int rowBytes = image.Width * image.StrideX;
			using (Tiff tiff = Tiff.Open(fileName, "w"))
			{
				if (tiff == null)
				{
					throw new IOException("Cannot create " + fileName + ".");
				}
				tiff.SetField(TiffTag.IMAGEWIDTH, image.Width);
				tiff.SetField(TiffTag.IMAGELENGTH, image.Height);
				tiff.SetField(TiffTag.BITSPERSAMPLE, image.Encoding == PixelType.UInt16 ? 16 : 8);
				tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
				tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
				tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
				tiff.SetField(TiffTag.COMPRESSION, Compression.NONE);
				tiff.SetField(TiffTag.ROWSPERSTRIP, image.Height);
				if (description != null)
				{
					tiff.SetField(TiffTag.IMAGEDESCRIPTION, description);
				}
				if (pixelSize.HasValue && pixelSize.Value.Width > 0 && pixelSize.Value.Height > 0)
				{
					tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.CENTIMETER);
					tiff.SetField(TiffTag.XRESOLUTION, 0.01 / pixelSize.Value.Width);
					tiff.SetField(TiffTag.YRESOLUTION, 0.01 / pixelSize.Value.Height);
				}
				var row = new byte[rowBytes];
				for (int y = 0; y < image.Height; y++)
				{
					Buffer.BlockCopy(pixels, y * rowBytes, row, 0, rowBytes);
					tiff.WriteScanline(row, y);
				}
			}
		}
	}
}
