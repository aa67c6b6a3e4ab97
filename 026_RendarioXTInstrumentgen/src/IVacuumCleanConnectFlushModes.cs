/*
 * Exposes a dual COM collection of enVacuumCleanConnectFlushMode values. Callers read Count and
 * Item and walk the collection with foreach, through the IEnumVARIANT that
 * EnumeratorToEnumVariantMarshaler wraps as an IEnumerator. StateByName and NameByState convert
 * between a state and its text name, and IsStateMember tests whether a value belongs to the set.
 * Each call is forwarded by the runtime to the COM object.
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
	#region COM Interface Wrapper for Interface 'IVacuumCleanConnectFlushModes'
	[ComImport, Guid("26A24C16-DB80-49CD-BC91-99D62521AE5F")]
	[TypeLibType((short)(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual))]
	public interface IVacuumCleanConnectFlushModes : IEnumerable
	{
		// Get the enumerator
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		// Dispatch interface wrapper code

		// Property `Item'Getter.
		[DispId(0)]
		enVacuumCleanConnectFlushMode this[[In] int Index]
		{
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
		/// <summary>
		/// Name crosses to COM as a BSTR that the marshaler allocates for the call and frees
		/// afterwards, so the caller passes an ordinary managed string.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		enVacuumCleanConnectFlushMode get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_IsStateMember([In] enVacuumCleanConnectFlushMode State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NameByState([In] enVacuumCleanConnectFlushMode State);
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumCleanConnectFlushModes'
}
