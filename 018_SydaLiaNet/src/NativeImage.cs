using System;
using System.Runtime.InteropServices;

namespace SydaLia
{
	/// <summary>
	/// The native pixel encodings. UInt8 and UInt16 (8- and 16-bit grey, also named Gray8 and Gray16)
	/// have the values of SydaLia.Net.PixelType; the float and colour encodings follow.
	/// </summary>
	public enum PixelType
	{
		UInt8,
		UInt16,
		Gray8 = UInt8,
		Gray16 = UInt16,
		Gray32Float,
		Rgb24,
		Bgr24,
		Bgr32,
		Bgra32,
	}

	/// <summary>
	/// A block of pixel rows in unmanaged memory: the first pixel, the size in pixels, the bytes
	/// from one row to the next and from one pixel to the next.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Memory2D
	{
		public IntPtr Data;
		public int Width;
		public int Height;
		public int RowStride;
		public int PixelStride;
	}

	/// <summary>
	/// A reference to pixel memory owned elsewhere, with its encoding. 32 bytes, as the handles
	/// that delete it say.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ImageRef
	{
		public Memory2D Memory;
		public PixelType Type;
	}

	/// <summary>
	/// The read-only form of an ImageRef, laid out the same.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ConstImageRef
	{
		public Memory2D Memory;
		public PixelType Type;
	}

	/// <summary>
	/// An image that owns its pixel memory; Ref describes it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Image
	{
		public ImageRef Ref;
	}

	/// <summary>
	/// The typed views over an image's memory; each starts with its Memory2D, so a view pointer
	/// can be read as a Memory2D pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ByteImageViewData
	{
		public Memory2D Memory;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct UShortImageViewData
	{
		public Memory2D Memory;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct FloatImageViewData
	{
		public Memory2D Memory;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct ComplexImageViewData
	{
		public Memory2D Memory;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct ColorImageViewData
	{
		public Memory2D Memory;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct ColorImageViewData2
	{
		public Memory2D Memory;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct ColorImageViewData3
	{
		public Memory2D Memory;
	}
}

/// <summary>
/// The native side of the image classes, written in C# over unmanaged memory (Marshal.AllocHGlobal)
/// so that an image owns real pixel memory under Mono. The accessors carry the names that ImageRef's
/// properties call them by, and each answers what its property reads.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// Allocates an image of the size and encoding; its rows are 4-byte aligned and the memory is
	/// not cleared.
	/// </summary>
	internal static unsafe SydaLia.Image* ConstructImage(int width, int height, SydaLia.PixelType type)
	{
		if (width < 0 || height < 0)
		{
			throw new ArgumentOutOfRangeException(width < 0 ? nameof(width) : nameof(height));
		}
		int pixelStride = type == SydaLia.PixelType.UInt16 ? 2 : 1;
		int rowStride = (width * pixelStride + 3) & ~3;
		var image = (SydaLia.Image*)Marshal.AllocHGlobal(sizeof(SydaLia.Image));
		image->Ref.Type = type;
		image->Ref.Memory.Width = width;
		image->Ref.Memory.Height = height;
		image->Ref.Memory.RowStride = rowStride;
		image->Ref.Memory.PixelStride = pixelStride;
		image->Ref.Memory.Data = (long)rowStride * height > 0 ? Marshal.AllocHGlobal(rowStride * height) : IntPtr.Zero;
		return image;
	}

	/// <summary>
	/// Frees the pixel memory and the image.
	/// </summary>
	internal static unsafe void DestroyImage(SydaLia.Image* image)
	{
		if (image != null)
		{
			if (image->Ref.Memory.Data != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(image->Ref.Memory.Data);
			}
			Marshal.FreeHGlobal((IntPtr)image);
		}
	}

	internal static unsafe void delete(void* p, ulong size)
	{
		if (p != null)
		{
			Marshal.FreeHGlobal((IntPtr)p);
		}
	}

	internal static unsafe bool IsImageRefEmpty(SydaLia.ImageRef* p)
	{
		return p == null || p->Memory.Data == IntPtr.Zero || p->Memory.Width == 0 || p->Memory.Height == 0;
	}

	/// <summary>
	/// The width in pixels (ImageRef.Width).
	/// </summary>
	internal static unsafe int GetImageRefWidth(SydaLia.ImageRef* p)
	{
		return p == null ? 0 : p->Memory.Width;
	}

	/// <summary>
	/// The height in pixels (ImageRef.Height).
	/// </summary>
	internal static unsafe int GetImageRefHeight(SydaLia.ImageRef* p)
	{
		return p == null ? 0 : p->Memory.Height;
	}

	/// <summary>
	/// Width times height (ImageRef.PixelCount).
	/// </summary>
	internal static unsafe int GetImageRefPixelCount(SydaLia.ImageRef* p)
	{
		return p == null ? 0 : p->Memory.Width * p->Memory.Height;
	}

	internal static unsafe SydaLia.PixelType GetImageRefPixelType(SydaLia.ImageRef* p)
	{
		return p == null ? SydaLia.PixelType.UInt8 : p->Type;
	}

	internal static SydaLia.Net.PixelType ToPixelType(SydaLia.PixelType type)
	{
		return (SydaLia.Net.PixelType)type;
	}

	/// <summary>
	/// The bytes from one pixel to the next (ImageRef.StrideX).
	/// </summary>
	internal static unsafe int GetImageRefPixelStride(SydaLia.ImageRef* p)
	{
		return p == null ? 0 : p->Memory.PixelStride;
	}

	/// <summary>
	/// The bytes from one row to the next (ImageRef.StrideY).
	/// </summary>
	internal static unsafe int GetImageRefStride(SydaLia.ImageRef* p)
	{
		return p == null ? 0 : p->Memory.RowStride;
	}

	internal static unsafe void* GetImageRefData(SydaLia.ImageRef* p)
	{
		return p == null ? null : (void*)p->Memory.Data;
	}

	internal static unsafe void ConvertToConstImageRef(SydaLia.ConstImageRef* target, SydaLia.ImageRef* source)
	{
		target->Memory = source->Memory;
		target->Type = source->Type;
	}

	internal static unsafe int GetMemoryWidth(SydaLia.Memory2D* p)
	{
		return p->Width;
	}

	internal static unsafe int GetMemoryHeight(SydaLia.Memory2D* p)
	{
		return p->Height;
	}

	/// <summary>
	/// The address of the pixel in row y, column x.
	/// </summary>
	internal static unsafe void* GetMemoryPixel(SydaLia.Memory2D* p, int y, int x)
	{
		return (byte*)p->Data + (long)y * p->RowStride + (long)x * p->PixelStride;
	}
}
