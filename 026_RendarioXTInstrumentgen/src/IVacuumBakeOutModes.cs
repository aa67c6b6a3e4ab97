/*
 * Gives .NET code a dual COM collection of enVacuumBakeOutMode values that can be walked with
 * foreach, read by index, counted, and used to turn a state name into a value and back. Every
 * member is InternalCall, so the runtime forwards each call to the COM object and there is no
 * managed body. GetEnumerator hands back the object's IEnumVARIANT wrapped as an IEnumerator by
 * EnumeratorToEnumVariantMarshaler.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	#region COM Interface Wrapper for Interface 'IVacuumBakeOutModes'
	/// <summary>
	/// For a dual ComImport interface the declaration order fixes the vtable slots, so members must
	/// not be moved, and new ones must not be inserted between existing ones.
	/// </summary>
	[ComImport, Guid("1B759173-8E4E-46F2-A9DD-C32DF5A3379D")]
	[TypeLibType((short)(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual))]
	public interface IVacuumBakeOutModes : IEnumerable
	{
		// Get the enumerator
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		// Dispatch interface wrapper code

		// Property `Item'Getter.
		[DispId(0)]
		enVacuumBakeOutMode this[[In] int Index]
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
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		enVacuumBakeOutMode get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_IsStateMember([In] enVacuumBakeOutMode State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NameByState([In] enVacuumBakeOutMode State);
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumBakeOutModes'
}
