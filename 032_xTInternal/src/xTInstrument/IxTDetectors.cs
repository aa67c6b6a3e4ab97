/*
 * Dual COM collection of detectors that offers enumeration, indexing by position and a count;
 * because it is dual, both its member order and its DispIds must match the native interface.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IxTDetectors 
	/// </summary>
	[ComImport]
	[Guid("57E48D90-782F-483D-A662-1A095A24320D")]  
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IxTDetectors : System.Collections.IEnumerable
	{
		/// <summary>
		/// new hides IEnumerable.GetEnumerator, so this new-enumerator member, wrapped by the
		/// custom marshaler, supplies the enumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes the indexer the default member.
		/// </summary>
		[DispId(0)]
		IDetector this[[In] int nIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
				get;
		}
		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
				get;
		}

}

}
