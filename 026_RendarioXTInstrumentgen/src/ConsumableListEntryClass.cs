/*
 * A second COM class behind the same IConsumableList interface, with its own class identifier and
 * no event source. Its members carry the same dispatch ids and signatures as ConsumableListClass,
 * so code written against IConsumableList works with either. Each call forwards to the COM object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.CustomMarshalers;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	[Guid("00FF0794-D8A9-417C-BABD-2280FD4DCE85")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[ComImport]
	public class ConsumableListEntryClass : IConsumableList, ConsumableListEntry, IEnumerable
	{
		/// <summary>
		/// Custom marshaling converts the COM enumerator returned at DispId -4 into an IEnumerator
		/// for foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Path crosses as a BSTR, and the int result comes from the COM side.
		/// </summary>
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Add([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] enConsumableType TypeOfRecord);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743812)]
		public virtual extern void SetState([In] int Cookie, [In] enConsumableState State, [In] [MarshalAs(UnmanagedType.BStr)] string Description);

		/// <summary>
		/// All three results come back through out parameters, with the strings converted from
		/// BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		public virtual extern void GetState([In] int Cookie, [MarshalAs(UnmanagedType.BStr)] out string Path, out enConsumableState enState, [MarshalAs(UnmanagedType.BStr)] out string Description);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743814)]
		public virtual extern void Remove([In] int Cookie);
	}
}
