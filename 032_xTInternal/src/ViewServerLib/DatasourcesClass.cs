/*
 * Declares the COM coclass for a collection of data sources. The collection can be counted,
 * enumerated and have members removed by name, and it raises OnItemRemoved through
 * IDataSourcesEvents.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ViewServerLib.IDataSourcesEvents\0"), Guid("F39FDE50-D827-436B-9D08-48C7C07C6204"), ComImport]
    public partial class DatasourcesClass : IDataSources, Datasources, IDataSourcesEvents_Event, IEnumerable
    {
        /// <summary>
        /// The name crosses as a BSTR, converted from the managed string for the call.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual  extern int Count();
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the IEnumVARIANT the
        /// server returns as an IEnumerator, so foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual  extern IEnumerator GetEnumerator();
    }
}
