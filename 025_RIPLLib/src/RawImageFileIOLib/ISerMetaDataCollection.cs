/*
 * Declares a COM-imported collection of SerMetaDataItem objects that can be counted, indexed,
 * extended with Add and walked with foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[Guid("F320488F-FF02-4A46-902C-6A31DC82397A")]
	[TypeLibType(4160)]
	[ComImport]
	public interface ISerMetaDataCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard enumerator id. The custom marshaler wraps the native
		/// IEnumVARIANT as an IEnumerator, and new hides IEnumerable's member so that foreach uses
		/// this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(0)]
		SerMetaDataItem this[[In] int index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743810)]
		int Count { [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] SerMetaDataItem pItem);
	}
}
