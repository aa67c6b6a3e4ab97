/*
 * Maps an IUnknown-based COM interface that sends an HV double, a series of double constants and
 * an int to the native object. Seven of its nine methods pair a double with an
 * enBeamScanPatternState, so each constant is passed together with the state it is set for. Calls
 * bind by vtable position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInstrument;
using xTInternal;

namespace xTInternal
{
	[TypeLibType(256)]
	[InterfaceType(1)]
	[Guid("9A263816-5203-4D20-BC23-20D6EC35B8D5")]
	[ComImport]
	public interface IBhvFlyTimeControl
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnSetHV([In] double HV);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetAcquisitionConstantC1([In] double C1, [In] enBeamScanPatternState mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetAcquisitionConstantC2([In] double C2, [In] enBeamScanPatternState mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetBeamBlankConstantC1([In] double C1, [In] enBeamScanPatternState mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetBeamBlankConstantC2([In] double C2, [In] enBeamScanPatternState mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetScanDelayConstantC1([In] double C1, [In] enBeamScanPatternState mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetScanDelayConstantC2([In] double C2, [In] enBeamScanPatternState mode);

		/// <summary>
		/// This parameter is also named C1, but COM binds by vtable slot, so parameter names carry
		/// no meaning for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetUserFlyTimeConstant([In] double C1, [In] enBeamScanPatternState mode);

		/// <summary>
		/// RtmIsOn is a 32-bit int passed as is; the runtime does not convert it to or from a
		/// boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetRtmIsOn([In] int RtmIsOn);
	}
}
