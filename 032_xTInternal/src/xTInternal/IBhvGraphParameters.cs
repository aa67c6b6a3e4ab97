/*
 * Dual COM interface over a collection of graph parameters that can be enumerated, looked up by
 * string key, reloaded and run through numbered tests. With no InterfaceType attribute a ComImport
 * interface is treated as dual, so both the declared slot order and the DispIds must match the
 * native side.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("33DBA187-D516-4ABF-A8CC-E7BCDD086E6C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBhvGraphParameters : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator ID. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and new hides the inherited IEnumerable method so
        /// foreach uses this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        IBhvGraphParameter this[[In] [MarshalAs(UnmanagedType.BStr)] string index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Reload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        bool Test([In] int testNumber, [MarshalAs(UnmanagedType.BStr)] out string errorMessage);
    }
}
