/*
 * COM-imported class behind IAVICreator: SelectCompressor takes no arguments, and Create takes a
 * LayerMgr, a file name as a BSTR and an fps count, returning an IAVIWriter. Omitted arguments
 * default to bits 0x18 (24) and width and height 0.
 */
namespace DisplayClient
{
    using CommonImaging;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("235593A1-F3AB-4280-B348-37C8B5B3343E"), TypeLibType(2), ComImport]
    public class AVICreatorClass : IAVICreator, AVICreator
    {
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectCompressor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAVIWriter Create([In, MarshalAs(UnmanagedType.Interface)] LayerMgr pIMgr, [In, MarshalAs(UnmanagedType.BStr)] string file, [In] int fps, [In] int bits=0x18, [In] int width=0, [In] int height=0);
    }
}
