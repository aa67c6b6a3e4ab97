/*
 * Maps an IUnknown-based COM interface of six methods that pass an enum value, an int or nothing
 * to the native object. The runtime binds each call by its position in the declaration. A failing
 * HRESULT from any of them is thrown as a .NET exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInstrument;
using xTInternal;

namespace xTInternal
{
	[ComImport]
	[TypeLibType(256)]
	[Guid("21870B38-95E3-45E0-BAFC-126A6806E0BD")]
	[InterfaceType(1)]
	public interface IBhvFilterControl
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetScanMode([In] enScanMode ScanMode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetDetectorType([In] enDetectorType DetectorType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetSpiRtmState([In] enBeamSpiRtmState SpiRtmState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RestartFilter();

		/// <summary>
		/// Interlaced is a plain 32-bit int, not a marshaled bool, so the value reaches the native
		/// side unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetImagingIsInterlaced([In] int Interlaced);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetFilterTypeWithoutAbortGrabFrame([In] enFilterType FilterType);
	}
}
