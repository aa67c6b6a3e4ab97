/*
 * Lets .NET code enumerate a COM collection with foreach and ask it to reload its application file
 * directory. Enumeration goes through the COM object's own enumerator.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("FDA89D1B-F0A6-47E7-BF28-FF22D7CBCC15"), TypeLibType((short)4160)]
	public interface IPatternApplications : IEnumerable
	{
		/// <summary>
		/// The custom marshaler turns the COM IEnumVARIANT returned under DispId -4 into an
		/// IEnumerator. The new keyword hides IEnumerable.GetEnumerator, so foreach uses this COM
		/// path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		void ReloadApplicationFileDirectory();
	}

}
