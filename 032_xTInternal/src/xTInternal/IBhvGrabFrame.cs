/*
 * Maps an IUnknown-based COM interface that passes a detector type, an int, a scan mode, an action
 * state, and an event ID with a value to the native object. enActionState is qualified with Common
 * so that namespace's enum is the one used. Calls bind by vtable slot in declaration order.
 */
using Common;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInstrument;
using xTInternal;

namespace xTInternal
{
	[Guid("2F45F27D-702D-4852-BE92-F56D2F41B454")]
	[InterfaceType(1)]
	[TypeLibType(256)]
	[ComImport]
	public interface IBhvGrabFrame
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SyncAttachedDetector([In] enDetectorType DetectorType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SyncDataSourceStartable([In] int Startable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SyncScanMode([In] enScanMode ScanMode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetActionState([In] Common.enActionState State);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void FireEvent([In] int EventID, [In] int Value);
	}
}
