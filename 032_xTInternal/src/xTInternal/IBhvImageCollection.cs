/*
 * Vtable-only COM collection of images that can be walked with an enumerator or read by index
 * alongside a count.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3C13A297-B7FA-4D82-918B-398F16BF291F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvImageCollection
    {
        /// <summary>
        /// The interface is not IEnumerable, but foreach still binds to this public GetEnumerator.
        /// The custom marshaler wraps the native IEnumVARIANT as an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// The result is a COM interface pointer wrapped by the runtime, and the index is passed to
        /// the native side without any managed range check.
        /// </summary>
        [DispId(0)]
        xTInstrument.PersistableImage this[[In] int nIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
