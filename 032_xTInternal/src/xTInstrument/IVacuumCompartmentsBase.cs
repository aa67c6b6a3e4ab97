/*
 * Declares a dual COM collection that offers only enumeration. The custom marshaler at DispId -4
 * turns its COM enumerator into an IEnumerator, so items come back as object and need a cast.
 */
namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 4160), Guid("D7DBF6F6-094F-4160-9A9F-77CC4E533B1B")]
    public interface IVacuumCompartmentsBase : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
