/*
 * COM coclass for a collection of image data sources that can be walked with foreach and can start
 * or stop several sources in one call.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class ImageDataSourcesClass 
	/// </summary>
	[ComImport]
	[Guid("EBBF690C-26FE-4957-A1A7-3513B8D63AD6")]  
	[ClassInterface(ClassInterfaceType.None)]
	public class ImageDataSourcesClass
 :
		IImageDataSources,
		ImageDataSources,
		System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The argument is marshaled as a VARIANT, and MultipleStop takes it the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void MultipleStart([In,MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void MultipleStop([In,MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
	}
}
