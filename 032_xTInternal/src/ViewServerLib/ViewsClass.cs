/*
 * Binds the COM views collection class. It raises IViewsEvents and exposes removal by name, a
 * count and enumeration.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("007B1A96-24E8-4FF9-B16C-304F9C111BAE"), ComSourceInterfaces("ViewServerLib.IViewsEvents\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class ViewsClass : IViews, Views, IViewsEvents_Event, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Count is a method, so each call crosses into COM; no value is cached on the .NET side.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Listing IEnumerable among the interfaces lets foreach use this method. The custom
        /// marshaler turns the IEnumVARIANT returned for DISPID_NEWENUM into an IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
