/*
 * Declares COM interfaces that hold OLE_COLOR values, each version extending the last, plus the
 * ILUTEntries collection of LUTEntry items. ILUT moves colors as a raw buffer with a count, ILUT2
 * adds Count and a VARIANT-indexed accessor, and ILUT3 adds Entries and SafeArray transfer. A COM
 * interface's vtable comes only from the members it declares, so each derived interface redeclares
 * the inherited ones with new.
 */
namespace CommonImaging
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, TypeLibType(4160), Guid("1E2045A7-6792-4A71-AEDC-588FE924E842")]
    public interface ILUT
    {
        /// <summary>
        /// pcount is in/out, so the callee reads it and may change it; array is passed by reference
        /// as the first element of the buffer.
        /// </summary>
        [DispId(2)]
        void GetArray([In, Out] ref int pcount, [ComAliasName("stdole.OLE_COLOR")] out uint array);
        [DispId(3)]
        void SetArray([In] int Count, [In, ComAliasName("stdole.OLE_COLOR")] ref uint array);
    }

    [ComImport, Guid("8280E4E1-2F22-4832-B962-DDF24C59230F"), TypeLibType(4160)]
    public interface ILUT2 : ILUT
    {
        [DispId(1)]
        int Count { get; [param: In] set; }
        [DispId(2)]
        new void GetArray([In, Out] ref int pcount, [ComAliasName("stdole.OLE_COLOR")] out uint array);
        [DispId(3)]
        new void SetArray([In] int Count, [In, ComAliasName("stdole.OLE_COLOR")] ref uint array);
        /// <summary>
        /// DispId 0 makes this the default member; the index is marshaled as a VARIANT, not a plain
        /// int.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(0x00)]
        uint this[[In, MarshalAs(UnmanagedType.Struct)] object lIndex] { [DispId(0x00)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x00)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
    }

    [ComImport, Guid("3FF46BD3-0272-43AC-B107-E51BF736C2C5"), TypeLibType(4160)]
    public interface ILUT3 : ILUT2
    {
        /// <summary>
        /// Redeclared in the same order and with the same DispIds as ILUT2, ahead of the new
        /// members, because reordering these would misroute vtable calls.
        /// </summary>
        [DispId(1)]
        new int Count { get; [param: In] set; }
        [DispId(2)]
        new void GetArray([In, Out] ref int pcount, [ComAliasName("stdole.OLE_COLOR")] out uint array);
        [DispId(3)]
        new void SetArray([In] int Count, [In, ComAliasName("stdole.OLE_COLOR")] ref uint array);
        [ComAliasName("stdole.OLE_COLOR"), DispId(0x00)]
        new uint this[[In, MarshalAs(UnmanagedType.Struct)] object lIndex] { [DispId(0x00)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x00)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(4)]
        ILUTEntries Entries { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_USERDEFINED)]
        Array GetSafeArray([In] int Count);
        [DispId(6)]
        void SetSafeArray([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_USERDEFINED)] Array array);
    }

    [ComImport, Guid("A5392DD4-F658-4618-9845-C93A9FD57196"), TypeLibType(4160)]
    public interface ILUTEntries : IEnumerable
    {
        [DispId(1)]
        int Count { get; }
        [DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] LUTEntry pVal);
        [DispId(3)]
        void Clear();
        [DispId(4)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLutValue([In] double at);
        /// <summary>
        /// DispId -4 is the COM new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works over the entries.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(0x00)]
        LUTEntry this[[In] int index] { get; }
    }
}
