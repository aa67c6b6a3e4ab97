/*
 * Declares a dual COM collection that offers only enumeration. GetEnumerator, at the standard
 * DispId -4, returns the object's IEnumVARIANT wrapped as an IEnumerator, so callers can use
 * foreach but have no count or index.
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
	#region COM Interface Wrapper for Interface 'IVacuumCompartmentsBase'
	/// <summary>
	/// Items come back as object because IEnumerator is untyped, so callers must cast each one.
	/// </summary>
	[ComImport, Guid("D7DBF6F6-094F-4160-9A9F-77CC4E533B1B")]
	[TypeLibType((short)(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual))]
	public interface IVacuumCompartmentsBase : IEnumerable
	{
		// Get the enumerator
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumCompartmentsBase'
}
