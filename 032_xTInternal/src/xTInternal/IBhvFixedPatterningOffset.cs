/*
 * Maps an IUnknown-based COM interface that passes a Memento with a detector type,
 * ControlItemFloat control items, or an int to the native object. Interface-typed arguments cross
 * as COM interface pointers, not as copied values.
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
	[Guid("C68814BB-4F7D-422A-B82F-E542835A8F51")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	[ComImport]
	public interface IBhvFixedPatterningOffset
	{
		/// <summary>
		/// Memento is qualified with xTInstrument, so that type is the one marshaled even though
		/// Common is also imported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetFixedPatterningOffset([In][MarshalAs(UnmanagedType.Interface)] xTInstrument.Memento Memento, [In] enDetectorType DetectorType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetFixedPatterningOffset();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RegisterCDEMGain([In][MarshalAs(UnmanagedType.Interface)] ControlItemFloat Gain);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnregisterCDEMGain([In][MarshalAs(UnmanagedType.Interface)] ControlItemFloat Gain);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EnableFixedPatterningOffset(int Enable);
	}
}
