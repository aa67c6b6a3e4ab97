/*
 * Wraps a COM collection of parameters that can be walked with foreach, looked up by name as
 * IParameter, or asked for the name at an integer index.
 */
namespace Common
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    [Guid("7FDC484E-69C3-4F64-8D58-9B956DAB5539"), ComImport, ClassInterface((short) 0)]
    public class ParametersClass : IParameters, Parameters, IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard COM new-enum ID, and the custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator so foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IndexName([In] int nIndex);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IParameter get_ItemByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
    }
}
