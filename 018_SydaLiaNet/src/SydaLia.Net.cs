/*
 * Managed wrappers around native image objects, each holding a raw native pointer and passing it
 * to Module1 functions. ScopedMemoryPressure reports a byte count to the garbage collector so
 * unmanaged allocations affect collection timing. ImageRef reads image properties through its
 * pointer, and Image disposes a pressure record and a native image handle together. Each view
 * class pairs a typed handle with width, height and bounds checks read from the native view
 * treated as a Memory2D. Ownership passes into a handle at construction and ends at Dispose,
 * unless release or ReleaseToCppImagePtr hands the pointer out first.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
namespace SydaLia.Net
{
	/// <summary>
	/// Records a byte count and reports it to the GC while the object lives, then withdraws the
	/// same count on Dispose or finalization. A size of zero means nothing is reported. The count
	/// is cast to long, so it must not exceed long.MaxValue.
	/// </summary>
	public class ScopedMemoryPressure : IDisposable
	{
		private ulong m_size;

		/// <summary>
		/// Reports the other object's size again instead of sharing it, so each copy owns its own
		/// pressure and must be disposed separately; copying a 1000-byte record brings the reported
		/// total to 2000.
		/// </summary>
		public ScopedMemoryPressure(ScopedMemoryPressure other) : this(other.m_size)
		{
		}

		public ScopedMemoryPressure(ulong size)
		{
			m_size = size;
			ulong pressure = m_size;
			// GC.AddMemoryPressure rejects values that are not positive, so zero sizes skip the
			// call.
			if (pressure > 0UL)
				GC.AddMemoryPressure((long)(pressure));
		}

		public ScopedMemoryPressure()
		{
			m_size = 0UL;
		}

		/// <summary>
		/// Runs only when Dispose was never called, because Dispose() suppresses finalization and
		/// so keeps the pressure from being removed twice.
		/// </summary>
		~ScopedMemoryPressure()
		{
			Dispose(false);
		}

		/// <summary>
		/// Withdraws the recorded size but leaves m_size as it is.
		/// </summary>
		private void ReleaseOnDispose()
		{
			ulong pressure = m_size;
			if (pressure > 0UL)
				GC.RemoveMemoryPressure((long)(pressure));
		}

		/// <summary>
		/// Assignment-style copy that withdraws the current size before adopting the other size, so
		/// the GC total stays balanced. Example: holding 500 and assigning from 2000 removes 500,
		/// adds 2000 and leaves m_size at 2000. The other object keeps its own pressure, and this
		/// is returned so calls can be chained.
		/// </summary>
		public ScopedMemoryPressure op_Assign(ScopedMemoryPressure other)
		{
			ulong current = m_size;
			if (current > 0UL)
				GC.RemoveMemoryPressure((long)(current));
			ulong otherSize = other.m_size;
			m_size = otherSize;
			ulong pressure = otherSize;
			if (pressure > 0UL)
				GC.AddMemoryPressure((long)(pressure));
			return this;
		}

		private void ReleaseOnFinalize()
		{
			ulong pressure = m_size;
			if (pressure > 0UL)
				GC.RemoveMemoryPressure((long)(pressure));
		}

		/// <summary>
		/// Each helper skips zero because the GC calls require a positive byte count.
		/// </summary>
		private void AddMemoryPressure(ulong size)
		{
			if (size > 0)
				GC.AddMemoryPressure((long)(size));
		}

		private void RemoveMemoryPressure(ulong size)
		{
			if (size > 0)
				GC.RemoveMemoryPressure((long)(size));
		}

		/// <summary>
		/// Both the dispose path and the finalizer path remove the same amount, because the flag is
		/// never read. m_size is not cleared, so each object must reach this method at most once.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ulong pressure = m_size;
			if (pressure > 0UL)
				GC.RemoveMemoryPressure((long)(pressure));
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	[Serializable()]
	public partial class ImageRef : ISerializable
	{
		/// <summary>
		/// Native image reference that every property passes to a Module1 query.
		/// </summary>
		unsafe private SydaLia.ImageRef* m_pImageRef;
		private ImageRef m_pParent;

		/// <summary>
		/// U1 marshals the result as a single byte.
		/// </summary>
		public unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.IsImageRefEmpty(m_pImageRef);
				// Keeps this object reachable until the native call has returned, so it cannot be
				// collected while its raw pointer is still in use; every getter below ends the
				// same way.
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int Width
		{
			get
			{
				int result = Module1.GetImageRefWidth(m_pImageRef);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int Height
		{
			get
			{
				int result = Module1.GetImageRefHeight(m_pImageRef);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int PixelCount
		{
			get
			{
				// Taken from the native side rather than computed here as Width times Height.
				int result = Module1.GetImageRefPixelCount(m_pImageRef);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe PixelType Encoding
		{
			get
			{
				// The native pixel type is translated into the managed PixelType enum by
				// Module1.ToPixelType.
				PixelType result = Module1.ToPixelType(Module1.GetImageRefPixelType(m_pImageRef));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int StrideX
		{
			get
			{
				// StrideX reads GetImageRefPixelStride, while StrideY below reads
				// GetImageRefStride, so the two come from separate native queries.
				int result = Module1.GetImageRefPixelStride(m_pImageRef);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int StrideY
		{
			get
			{
				int result = Module1.GetImageRefStride(m_pImageRef);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe IntPtr Ptr
		{
			get
			{
				// Returns a bare address; nothing ties its lifetime to this object beyond the call
				// itself, so callers must keep the owning image alive while they use it.
				IntPtr result = new IntPtr(Module1.GetImageRefData(m_pImageRef));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The caller supplies the storage p, Module1 fills it from this reference, and the same
		/// pointer is returned so the call can sit inside an expression.
		/// </summary>
		internal unsafe SydaLia.ConstImageRef* GetCppConstImageRef(SydaLia.ConstImageRef* p)
		{
			Module1.ConvertToConstImageRef(p, m_pImageRef);
			GC.KeepAlive(this);
			return p;
		}
	}

	/// <summary>
	/// Owns one native ImageRef pointer and gives it back through Module1.delete when disposed.
	/// </summary>
	public class NativeImageRefHandle : IDisposable
	{
		unsafe private SydaLia.ImageRef* m_p;

		private void Destroy()
		{
			Release();
		}

		unsafe private void Release()
		{
			// Passes the pointer and a fixed size argument to Module1.delete, then nulls the field
			// so the handle no longer refers to the freed object.
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// No finalizer is declared here, so release happens only through Dispose.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Takes ownership of p, so the caller must not free it separately.
		/// </summary>
		public unsafe NativeImageRefHandle(SydaLia.ImageRef* p)
		{
			m_p = p;
		}
	}

	public partial class ImageRefImpl : ImageRef, IDisposable
	{
		/// <summary>
		/// Handle that owns this wrapper's native reference; it is disposed only on the explicit
		/// Dispose path.
		/// </summary>
		private readonly NativeImageRefHandle m_pImageRef;

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pImageRef.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public partial class NativeImageHandle : IDisposable
	{
		unsafe private SydaLia.Image* m_p;

		public unsafe NativeImageHandle(SydaLia.Image* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Free();
		}

		/// <summary>
		/// Hands the pointer to the caller and nulls the field, so the handle no longer refers to
		/// that image afterwards.
		/// </summary>
		public unsafe SydaLia.Image* release()
		{
			SydaLia.Image* p = m_p;
			m_p = null;
			return p;
		}

		/// <summary>
		/// Both accessors return the raw pointer without transferring ownership, so the handle
		/// still controls its lifetime.
		/// </summary>
		public static unsafe SydaLia.Image* op_MemberSelection(NativeImageHandle sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.Image* op_PointerDereference(NativeImageHandle sp)
		{
			return sp.m_p;
		}

		/// <summary>
		/// Calls Free on both the dispose path and the finalizer path, since the flag is never
		/// read.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Free();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	[Serializable()]
	public partial class Image : ImageRef, IDisposable
	{
		/// <summary>
		/// Exposes the single NoFillType value as a constant.
		/// </summary>
		public const NoFillType NoFill = NoFillType.NoFill;

		readonly NativeImageHandle m_pImage;
		/// <summary>
		/// Pressure record whose size is withdrawn when the image is disposed.
		/// </summary>
		readonly ScopedMemoryPressure m_memory;

		/// <summary>
		/// Moves ownership of the native image to the caller: the handle field is nulled, but the
		/// memory pressure stays reported until this Image is disposed.
		/// </summary>
		public unsafe IntPtr ReleaseToCppImagePtr()
		{
			return new IntPtr((void*)m_pImage.release());
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure the native image handle is disposed even if
				// withdrawing the memory pressure throws.
				try
				{
					m_memory.Dispose();
				}
				finally
				{
					m_pImage.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public enum NoFillType
		{
			NoFill
		}
	}
}
namespace SydaLia.Net {
	public abstract partial class ImageIO
	{
		public ImageIO()
		{
		}
	}
}
namespace msclr {
	/// <summary>
	/// A scoped holder that disposes the wrapped <see cref="System.IO.MemoryStream"/>.
	/// </summary>
	internal class MemoryStreamHolder : IDisposable
	{
		/// <summary>
		/// May be null; every release path checks for that first.
		/// </summary>
		System.IO.MemoryStream m_handle;

		public MemoryStreamHolder(System.IO.MemoryStream _ptr)
		{
			m_handle = _ptr;
		}

		public System.IO.MemoryStream GetStream()
		{
			return m_handle;
		}

		public System.IO.MemoryStream op_MemberSelection()
		{
			return m_handle;
		}

		/// <summary>
		/// The field is not cleared after disposal, so a second Dispose disposes the stream again,
		/// which MemoryStream allows.
		/// </summary>
		private void ReleaseHandle()
		{
			System.IO.MemoryStream stream = m_handle;
			if (stream != null)
				((IDisposable)stream).Dispose();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private bool valid()
		{
			// True whenever a stream is held, whether or not it has already been disposed.
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace SydaLia.Net
{
	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class ByteViewHandle : IDisposable
	{
		/// <summary>
		/// Native byte view data. The view class casts it to Memory2D to read its size and frees it
		/// through Module1.delete on release.
		/// </summary>
		unsafe private SydaLia.ByteImageViewData* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe ByteViewHandle(SydaLia.ByteImageViewData* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.ByteImageViewData* op_MemberSelection(ByteViewHandle sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.ByteImageViewData* op_PointerDereference(ByteViewHandle sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			// Passes the pointer and a fixed size argument to Module1.delete, then nulls the
			// field; a second call therefore passes null.
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ByteImageView : ImageView<byte>, IDisposable
	{
		/// <summary>
		/// Owned handle to the native byte view, disposed together with this view.
		/// </summary>
		private readonly ByteViewHandle m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				// Treats the view data as a Memory2D to read its width. The value is queried on
				// every access rather than cached.
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)ByteViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)ByteViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		/// <summary>
		/// Point access forwards in row-then-column order, so Point with X 3 and Y 5 reads this[5,
		/// 3].
		/// </summary>
		public virtual byte this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Accepts 0 &lt;= x &lt; width and 0 &lt;= y &lt; height and throws
		/// IndexOutOfRangeException otherwise. With width 4, x 3 passes and x 4 throws. The size is
		/// re-read from the native view on each check, and arguments come in y, x order to match
		/// the indexer.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)ByteViewHandle.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)ByteViewHandle.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The view handle is released only on the explicit Dispose path, never from a
			// finalizer.
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class UShortViewHandle : IDisposable
	{
		/// <summary>
		/// Native ushort view data, handled the same way as the byte view: cast to Memory2D for its
		/// size and freed by Module1.delete.
		/// </summary>
		unsafe private SydaLia.UShortImageViewData* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe UShortViewHandle(SydaLia.UShortImageViewData* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.UShortImageViewData* op_MemberSelection(UShortViewHandle sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.UShortImageViewData* op_PointerDereference(UShortViewHandle sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class UShortImageView : ImageView<ushort>, IDisposable
	{
		/// <summary>
		/// Owned handle for the 16-bit view; Dispose(true) releases it.
		/// </summary>
		private readonly UShortViewHandle m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)UShortViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)UShortViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		/// <summary>
		/// Forwards as [Y, X], matching CheckIndex's y, x order.
		/// </summary>
		public virtual ushort this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Same bounds rule as the byte view, with width and height read from the ushort view data.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)UShortViewHandle.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)UShortViewHandle.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class FloatViewHandle : IDisposable
	{
		/// <summary>
		/// Native float view data with the same lifecycle as the other view handles.
		/// </summary>
		unsafe private SydaLia.FloatImageViewData* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe FloatViewHandle(SydaLia.FloatImageViewData* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.FloatImageViewData* op_MemberSelection(FloatViewHandle sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.FloatImageViewData* op_PointerDereference(FloatViewHandle sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class FloatImageView : ImageView<float>, IDisposable
	{
		/// <summary>
		/// Owned handle for the float view; disposed only when disposing is true.
		/// </summary>
		private readonly FloatViewHandle m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)FloatViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)FloatViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		/// <summary>
		/// Forwards as [Y, X], so a Point's column becomes the second index.
		/// </summary>
		public virtual float this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Rejects a negative index and any index equal to or past the native width or height.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)FloatViewHandle.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)FloatViewHandle.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class ComplexViewHandle : IDisposable
	{
		/// <summary>
		/// Native Complex view data, freed through Module1.delete with the same size argument as
		/// the other handles.
		/// </summary>
		unsafe private SydaLia.ComplexImageViewData* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe ComplexViewHandle(SydaLia.ComplexImageViewData* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.ComplexImageViewData* op_MemberSelection(ComplexViewHandle sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.ComplexImageViewData* op_PointerDereference(ComplexViewHandle sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ComplexImageView : ImageView<Complex>, IDisposable
	{
		/// <summary>
		/// Owned handle for the Complex view, released on Dispose(true).
		/// </summary>
		private readonly ComplexViewHandle m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		/// <summary>
		/// Forwards as [Y, X].
		/// </summary>
		public virtual Complex this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Same half-open bounds check, with limits read from the Complex view data.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class ColorViewHandle : IDisposable
	{
		/// <summary>
		/// Native Color view data; the first of three Color handle variants, each wrapping a
		/// different native view data type.
		/// </summary>
		unsafe private SydaLia.ColorImageViewData* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe ColorViewHandle(SydaLia.ColorImageViewData* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.ColorImageViewData* op_MemberSelection(ColorViewHandle sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.ColorImageViewData* op_PointerDereference(ColorViewHandle sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ColorImageView : ImageView<Color>, IDisposable
	{
		/// <summary>
		/// Owned handle for this Color view, released on Dispose(true).
		/// </summary>
		private readonly ColorViewHandle m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)ColorViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)ColorViewHandle.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		/// <summary>
		/// Forwards as [Y, X].
		/// </summary>
		public virtual Color this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Bounds are 0 &lt;= x &lt; width and 0 &lt;= y &lt; height, read from the
		/// ColorImageViewData as Memory2D.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)ColorViewHandle.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)ColorViewHandle.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class ColorViewHandle2 : IDisposable
	{
		/// <summary>
		/// Second Color view data type, with the same ownership and release rules.
		/// </summary>
		unsafe private SydaLia.ColorImageViewData2* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe ColorViewHandle2(SydaLia.ColorImageViewData2* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.ColorImageViewData2* op_MemberSelection(ColorViewHandle2 sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.ColorImageViewData2* op_PointerDereference(ColorViewHandle2 sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ColorImageView2 : ImageView<Color>, IDisposable
	{
		/// <summary>
		/// Owned handle for the second Color view kind.
		/// </summary>
		private readonly ColorViewHandle2 m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)ColorViewHandle2.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)ColorViewHandle2.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		public virtual Color this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Same bounds rule, with limits read from ColorImageViewData2.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)ColorViewHandle2.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)ColorViewHandle2.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Provides a lightweight handle for disposal of a
	/// <c>SydaLia::ImageView</c>.
	/// </summary>
	public class ColorViewHandle3 : IDisposable
	{
		/// <summary>
		/// Third Color view data type, with the same ownership and release rules.
		/// </summary>
		unsafe private SydaLia.ColorImageViewData3* m_p;

		/// <summary>
		/// Creates a handle that owns the specified view.
		/// </summary>
		public unsafe ColorViewHandle3(SydaLia.ColorImageViewData3* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Release();
		}

		public static unsafe SydaLia.ColorImageViewData3* op_MemberSelection(ColorViewHandle3 sp)
		{
			return sp.m_p;
		}

		public static unsafe SydaLia.ColorImageViewData3* op_PointerDereference(ColorViewHandle3 sp)
		{
			return sp.m_p;
		}

		unsafe private void Release()
		{
			Module1.delete((void*)m_p, 32UL);
			m_p = null;
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ColorImageView3 : ImageView<Color>, IDisposable
	{
		/// <summary>
		/// Owned handle for the third Color view kind, disposed only on the explicit Dispose path.
		/// </summary>
		private readonly ColorViewHandle3 m_pView;
		private ImageRef m_pImageRef;

		public virtual unsafe int Width
		{
			get
			{
				int width = Module1.GetMemoryWidth((SydaLia.Memory2D*)ColorViewHandle3.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return width;
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				int height = Module1.GetMemoryHeight((SydaLia.Memory2D*)ColorViewHandle3.op_MemberSelection(m_pView));
				GC.KeepAlive(this);
				return height;
			}
		}

		public virtual Color this[Point pt]
		{
			get
			{
				return this[pt.Y, pt.X];
			}
			set
			{
				this[pt.Y, pt.X] = value;
			}
		}

		/// <summary>
		/// Same bounds rule, with limits read from ColorImageViewData3; x equal to the width
		/// throws.
		/// </summary>
		private unsafe void CheckIndex(int y, int x)
		{
			if (x >= 0 && x < Module1.GetMemoryWidth((SydaLia.Memory2D*)ColorViewHandle3.op_MemberSelection(m_pView))
				&& y >= 0 && y < Module1.GetMemoryHeight((SydaLia.Memory2D*)ColorViewHandle3.op_MemberSelection(m_pView)))
			{
				GC.KeepAlive(this);
				return;
			}
			throw new IndexOutOfRangeException();
		}

		public void Refresh()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pView.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
