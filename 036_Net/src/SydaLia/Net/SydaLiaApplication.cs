/*
 * Managed wrapper classes for native SydaLia.App objects. Each class holds a handle object that
 * owns the native pointer and frees it through the standard dispose pattern. Dispose() runs
 * Dispose(true) and then suppresses finalization, and Dispose(true) disposes the handle, which
 * frees the native object. AsbestFilterInfo and AsbestDetectionScanner each own two disposables
 * and release them in a fixed order. AsbestDetectionScanner also exposes four events whose add and
 * remove accessors lock the instance, and raise methods that call whatever handlers are attached
 * at that moment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using msclr;

namespace SydaLia.Net
{
	public class AsbestFiberData : IDisposable
	{
		/// <summary>
		/// Owning handle for the native fiber data. Disposing this wrapper disposes the handle,
		/// whose own Dispose calls ljs.
		/// </summary>
		private readonly AsbestFiberDataHandle m_pData;
		private Point[] m_pixelCoords;

		public void Refresh()
		{
		}

		#region IDisposable Members

        /// <summary>
        /// With disposing false this method releases nothing, so the native object is freed only on
        /// the Dispose() path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The release sits in a finally block after an empty try, so a thread abort cannot
				// interrupt it partway through.
				try
				{ }
				finally
				{
					((IDisposable)m_pData).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// SuppressFinalize comes after Dispose(true), so finalization is skipped only once
			// cleanup has run.
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class ImageFieldResult : IDisposable
	{
		/// <summary>
		/// Owning handle for the native result. When disposed it calls fma and then delete on the
		/// pointer, if the pointer is not null.
		/// </summary>
		private readonly ImageFieldResultHandle m_pData;
		private AsbestFiberData[] m_fibers;

		public void ValidateState()
		{
		}

		#region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Same pattern as the other wrappers: only an explicit Dispose releases the handle.
			if (disposing)
			{
				try
				{ }
				finally
				{
					((IDisposable)m_pData).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class FilterImageFields : IDisposable
	{
		private readonly FilterImageFieldsHandle m_pFilterImageFields;

		/// <summary>
		/// Returns the raw native pointer without copying or checking it. After Dispose the handle
		/// has cleared it, so this returns null and callers must not keep the pointer past that
		/// point.
		/// </summary>
		internal unsafe SydaLia.App.FilterImageFields* CppImpl()
		{
			return FilterImageFieldsHandle.op_PointerDereference(m_pFilterImageFields);
		}

		public void ValidateState()
		{
		}

		#region IDisposable Members

        /// <summary>
        /// Disposing the handle calls ldi and delete on the native object and leaves the pointer
        /// null, so a second Dispose does nothing native.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					((IDisposable)m_pFilterImageFields).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class AsbestFilterInfo : IDisposable
	{
		private readonly AsbestFilterInfoHandle m_pAsbestFilterInfo;
		/// <summary>
		/// Guard around a managed FilterImageFields. Disposing it cascades: the guard disposes
		/// FilterImageFields, which disposes FilterImageFieldsHandle, which frees the native
		/// object.
		/// </summary>
		private readonly FilterImageFieldsGuard m_pFilterImageFields;

		public void ValidateState()
		{
		}

		#region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					// The guard is released first and the info handle second. The inner finally
					// still releases the info handle if the guard's Dispose throws.
					try
					{
						((IDisposable)m_pFilterImageFields).Dispose();
					}
					finally
					{
						((IDisposable)m_pAsbestFilterInfo).Dispose();
					}
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public partial class AsbestDetectionScanner : IAsbestDetectionScanner, IDisposable
	{
		/// <summary>
		/// Backing delegates for the four events below. They are null while no handler is attached.
		/// </summary>
		private AsbestDetectionResultHandler m_asbestDetectionResult;
		private AsbestDetectionErrorHandler m_asbestDetectionError;
		private AsbestDetectionFilterFinishedHandler m_asbestDetectionFilterFinished;
		private AsbestDetectionFinishedHandler m_asbestDetectionFinished;
		private readonly AsbestDetectionScannerHandle m_pAsbestDetectionScanner;
		private readonly CliAldalixWrapperHandle m_aldalixWrapper;

		public virtual event AsbestDetectionResultHandler AsbestDetectionResult
		{
			// Synchronized locks on this instance, so concurrent add and remove calls cannot lose
			// a handler while combining delegates.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_asbestDetectionResult = (AsbestDetectionResultHandler)Delegate.Combine(m_asbestDetectionResult, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_asbestDetectionResult = (AsbestDetectionResultHandler)Delegate.Remove(m_asbestDetectionResult, value); }
		}

		[SpecialName]
		protected virtual void raise_AsbestDetectionResult(ImageFieldResult value0)
		{
			// The delegate is read into a local once. A remove on another thread between the null
			// check and the call therefore cannot turn the call into a null invocation.
			AsbestDetectionResultHandler handler = m_asbestDetectionResult;
			if (handler != null)
			{
				handler(value0);
			}
		}

		public virtual event AsbestDetectionErrorHandler AsbestDetectionError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_asbestDetectionError = (AsbestDetectionErrorHandler)Delegate.Combine(m_asbestDetectionError, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_asbestDetectionError = (AsbestDetectionErrorHandler)Delegate.Remove(m_asbestDetectionError, value); }
		}

		[SpecialName]
		protected virtual void raise_AsbestDetectionError(string value0)
		{
			AsbestDetectionErrorHandler handler = m_asbestDetectionError;
			if (handler != null)
			{
				handler(value0);
			}
		}

		public virtual event AsbestDetectionFilterFinishedHandler AsbestDetectionFilterFinished
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_asbestDetectionFilterFinished = (AsbestDetectionFilterFinishedHandler)Delegate.Combine(m_asbestDetectionFilterFinished, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_asbestDetectionFilterFinished = (AsbestDetectionFilterFinishedHandler)Delegate.Remove(m_asbestDetectionFilterFinished, value); }
		}

		[SpecialName]
		protected virtual void raise_AsbestDetectionFilterFinished(int value0, [MarshalAs(UnmanagedType.U1)] bool value1)
		{
			AsbestDetectionFilterFinishedHandler handler = m_asbestDetectionFilterFinished;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		public virtual event AsbestDetectionFinishedHandler AsbestDetectionFinished
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_asbestDetectionFinished = (AsbestDetectionFinishedHandler)Delegate.Combine(m_asbestDetectionFinished, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_asbestDetectionFinished = (AsbestDetectionFinishedHandler)Delegate.Remove(m_asbestDetectionFinished, value); }
		}

		[SpecialName]
		protected virtual void raise_AsbestDetectionFinished()
		{
			AsbestDetectionFinishedHandler handler = m_asbestDetectionFinished;
			if (handler != null)
			{
				handler();
			}
		}

		public void ResetState()
		{
		}

		#region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					// The wrapper handle is released before the scanner handle. The finally makes
					// sure the scanner handle is released even if the wrapper's release throws.
					try
					{
						((IDisposable)m_aldalixWrapper).Dispose();
					}
					finally
					{
						((IDisposable)m_pAsbestDetectionScanner).Dispose();
					}
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class AsbestosFiberData : IDisposable
	{
		private readonly AsbestosFiberDataHandle m_pData;

		/// <summary>
		/// Gives internal callers the raw native pointer the handle owns. It becomes null once the
		/// handle is disposed.
		/// </summary>
		internal unsafe SydaLia.App.AsbestosFiberData* GetCpp()
		{
			return m_pData.GetPointer();
		}

		public void ValidateState()
		{
		}

		#region IDisposable Members

        /// <summary>
        /// Disposing the handle calls delete on its pointer and then sets it to null.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					((IDisposable)m_pData).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class ImageFieldImage : IDisposable
	{
		private readonly ImageFieldImageHandle m_pData;

		/// <summary>
		/// Returns the handle's pointer directly. The handle's Dispose calls lkr.
		/// </summary>
		internal unsafe SydaLia.App.ImageFieldImage* GetCpp()
		{
			return m_pData.GetPointer();
		}

		public void ValidateState()
		{
		}

		#region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					((IDisposable)m_pData).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class AsbestosFiberEdxConcentrations : IDisposable
	{
		private readonly AsbestosFiberEdxConcentrationsHandle m_pData;

		/// <summary>
		/// Same raw-pointer accessor as the other wrappers. The handle's Dispose calls lku.
		/// </summary>
		internal unsafe SydaLia.App.AsbestosFiberEdxConcentrations* GetCpp()
		{
			return m_pData.GetPointer();
		}

		public void ValidateState()
		{
		}

		#region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					((IDisposable)m_pData).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class FiberImage : IDisposable
	{
		private readonly FiberImageHandle m_pData;

		/// <summary>
		/// Returns the handle's pointer. After disposal, the handle's ReleaseNative has already set
		/// it to null.
		/// </summary>
		internal unsafe SydaLia.App.FiberImage* GetCpp()
		{
			return m_pData.GetPointer();
		}

		public void ValidateState()
		{
		}

		#region IDisposable Members

        /// <summary>
        /// Disposing the handle calls fls on the native image with the argument 1 when the pointer
        /// is not null.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{ }
				finally
				{
					((IDisposable)m_pData).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
