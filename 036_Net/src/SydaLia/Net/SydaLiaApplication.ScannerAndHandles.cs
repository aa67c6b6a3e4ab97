using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
	/// <summary>
	/// The scanner's run state and settings, read and set on the native scanner, and the start and
	/// stop of a scan.
	/// </summary>
	public partial class AsbestDetectionScanner
	{
		public virtual unsafe bool IsRunning
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool running = global::Module1.IsAsbestDetectionScannerRunning(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner));
				System.GC.KeepAlive(this);
				return running;
			}
		}

		public virtual unsafe double DisplaySize
		{
			get
			{
				double displaySize = global::Module1.GetAsbestDetectionDisplaySize(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner));
				System.GC.KeepAlive(this);
				return displaySize;
			}
			set
			{
				global::Module1.SetAsbestDetectionDisplaySize(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner), value);
				System.GC.KeepAlive(this);
			}
		}

		public virtual unsafe int Magnification
		{
			get
			{
				int magnification = global::Module1.GetAsbestDetectionMagnification(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner));
				System.GC.KeepAlive(this);
				return magnification;
			}
			set
			{
				global::Module1.SetAsbestDetectionMagnification(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner), value);
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The native scanner reaches the instrument and the progress callback through a new wrapper,
		/// which replaces (and so releases) the one of the previous scan.
		/// </summary>
		public virtual unsafe void Start(IAldalix aldalix, Action<double, int, int, int> onProgress)
		{
			CliAldalixInterfaceWrapper* wrapper = (CliAldalixInterfaceWrapper*)global::Module1.@new(16ul);
			m_aldalixWrapper.reset(global::Module1.ConstructCliAldalixInterfaceWrapper(wrapper, aldalix, onProgress));
			global::Module1.StartAsbestDetectionScanner(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner), CliAldalixWrapperHandle.op_PointerDereference(m_aldalixWrapper));
			System.GC.KeepAlive(this);
		}

		public virtual unsafe void Stop()
		{
			global::Module1.StopAsbestDetectionScanner(AsbestDetectionScannerHandle.op_MemberSelection(m_pAsbestDetectionScanner));
			System.GC.KeepAlive(this);
		}
	}

	// The release of the handles whose classes hold only their pointer: the native object is
	// destroyed and freed, then the pointer is nulled, so a second release does nothing.

	public partial class AsbestFiberDataHandle
	{
		private unsafe void ljs()
		{
			SydaLia.App.AsbestFiberData* native = m_p;
			if (native != null)
			{
				global::Module1.DestroyAsbestFiberData(native);
				// 72 is the size of the native AsbestFiberData.
				global::Module1.delete((void*)native, 72ul);
			}
			m_p = null;
			System.GC.KeepAlive(this);
		}
	}

	public partial class AsbestFilterInfoHandle
	{
		/// <summary>
		/// The filter info is deleted through its virtual destructor (flag 1: destroy and free).
		/// </summary>
		private unsafe void lkb()
		{
			SydaLia.App.AsbestFilterInfo* native = m_p;
			if (native != null)
			{
				global::Module1.DeleteAsbestFilterInfo(native, 1u);
			}
			m_p = null;
			System.GC.KeepAlive(this);
		}
	}

	public partial class CliAldalixWrapperHandle
	{
		private unsafe void lkh()
		{
			CliAldalixInterfaceWrapper* native = m_p;
			if (native != null)
			{
				global::Module1.DestroyCliAldalixInterfaceWrapper(native);
				global::Module1.delete((void*)native, 16ul);
			}
			m_p = null;
			System.GC.KeepAlive(this);
		}
	}

	public partial class ImageFieldImageHandle
	{
		private unsafe void lkr()
		{
			SydaLia.App.ImageFieldImage* native = m_p;
			if (native != null)
			{
				global::Module1.DeleteImageFieldImage(native, 1u);
			}
			m_p = null;
			System.GC.KeepAlive(this);
		}
	}

	public partial class AsbestosFiberEdxConcentrationsHandle
	{
		private unsafe void lku()
		{
			SydaLia.App.AsbestosFiberEdxConcentrations* native = m_p;
			if (native != null)
			{
				global::Module1.DeleteAsbestosFiberEdxConcentrations(native, 1u);
			}
			m_p = null;
			System.GC.KeepAlive(this);
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// The wrapper holds a GCHandle to the instrument in its first 8 bytes and one to the progress
	/// callback in the next 8, so the native scanner can call back into both.
	/// </summary>
	internal static unsafe SydaLia.Net.CliAldalixInterfaceWrapper* ConstructCliAldalixInterfaceWrapper(SydaLia.Net.CliAldalixInterfaceWrapper* wrapper, SydaLia.Net.IAldalix aldalix, System.Action<double, int, int, int> onProgress)
	{
		*(long*)wrapper = (long)GCHandle.ToIntPtr(GCHandle.Alloc(aldalix));
		*((long*)wrapper + 1) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(onProgress));
		return wrapper;
	}

	/// <summary>
	/// Frees both handles; the wrapper's memory stays for the caller to free.
	/// </summary>
	internal static unsafe void DestroyCliAldalixInterfaceWrapper(SydaLia.Net.CliAldalixInterfaceWrapper* wrapper)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)wrapper)).Free();
		GCHandle.FromIntPtr(new IntPtr(*((long*)wrapper + 1))).Free();
		*(long*)wrapper = 0L;
		*((long*)wrapper + 1) = 0L;
	}
}
