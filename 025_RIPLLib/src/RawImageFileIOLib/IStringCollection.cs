/*
 * Declares a COM-imported string collection with the same count, index, Add and enumerate shape as
 * the metadata collection, with each string crossing as a BSTR.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[Guid("A6D59877-EC30-476D-9829-B181C9F9E5C0")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IStringCollection : IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 marks this indexer as the collection's default member, so late-bound callers
		/// can index the object itself without naming a property.
		/// </summary>
		[DispId(0)]
		string this[[In] int index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743810)]
		int Count { [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void Add([In][MarshalAs(UnmanagedType.BStr)] string v);
	}
}
