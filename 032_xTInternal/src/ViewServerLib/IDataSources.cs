/*
 * Dual COM interface over a named collection of data sources. Items are removed by a BSTR name,
 * counted with Count and enumerated.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7A19B02A-9183-41EC-A1ED-672D71F7441A"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IDataSources : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Remove([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// This GetEnumerator hides IEnumerable's, so foreach on an IDataSources variable calls
        /// dispatch ID -4 (DISPID_NEWENUM). The IEnumVARIANT the server returns comes back wrapped
        /// as an IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
    }
}
