/*
 * Exposes a dual COM collection whose items are enVacuumBakeOut_GIVBehavior values, which can be
 * read by index, counted, enumerated with foreach, and converted between state values and names.
 * GetEnumerator, at DispId -4 (the standard new-enum id), returns the object's IEnumVARIANT
 * adapted to IEnumerator by the custom marshaler. All bodies live in the COM object; InternalCall
 * makes the runtime forward every call.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region COM Interface Wrapper for Interface 'IVacuumBakeOuts'
	[ComImport, Guid("ED64B291-1253-43FE-AAA9-3F41FF959EBF")]
	[TypeLibType((short)(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual))]
	public interface IVacuumBakeOuts : IEnumerable
	{
		// Get the enumerator
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		// Dispatch interface wrapper code

		// Property `Item'Getter.
		[DispId(0)]
		enVacuumBakeOut_GIVBehavior this[[In] int Index]
		{
			// DispId 0 makes Item the default member, so late-bound callers can index the
			// collection directly; the valid index range is decided by the COM object.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
		}
		// Property `Count'Getter.
		[DispId(2)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			get;
		}
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		enVacuumBakeOut_GIVBehavior get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_IsStateMember([In] enVacuumBakeOut_GIVBehavior State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NameByState([In] enVacuumBakeOut_GIVBehavior State);
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumBakeOuts'
}
