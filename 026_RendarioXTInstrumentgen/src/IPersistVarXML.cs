/*
 * Declares an IUnknown-based COM interface for saving and loading an object as XML. ElementName
 * returns a BSTR, and LoadXML reads from a VARIANT source with an extra IUnknown argument. SaveXML
 * writes to a VARIANT target, and SaveXMLToString writes to an out string.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(256)))]
    [InterfaceType(((short)(1)))]
    [Guid("B66873EC-BBFF-11D4-A802-112233445566")]
    [ComImport()]
    public interface IPersistVarXML {
        
        [DispId(1610678272)]
        string ElementName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadXML([In(), MarshalAs(UnmanagedType.Struct)] object varSource, [In(), MarshalAs(UnmanagedType.IUnknown)] object pAttributes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveXML([In(), MarshalAs(UnmanagedType.Struct)] object varSource);

        /// <summary>
        /// The out string is marshaled as a BSTR, which the interop layer converts to a managed
        /// string and frees after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveXMLToString([MarshalAs(UnmanagedType.BStr)] out string varValue);
    }
}
