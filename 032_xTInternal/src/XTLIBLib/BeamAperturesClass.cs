/*
 * Binds a COM collection class whose members here are an enumerator and a count. Calling new
 * activates it by the CLSID in its Guid attribute.
 */
namespace XTLIBLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("081AC441-3852-421C-864E-AD5CC1A33458"), ClassInterface(ClassInterfaceType.None)]
    public class BeamAperturesClass : IBeamApertures, BeamApertures, IEnumerable
    {
        /// <summary>
        /// DispId -4 together with the enumerator marshaler lets foreach walk the server's
        /// IEnumVARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern int Count();
    }
}
