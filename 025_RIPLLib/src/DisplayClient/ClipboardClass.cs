/*
 * COM-imported class whose one Copy method takes a LayerMgr plus optional bits, width and height,
 * defaulting to 0x18 (24), 0 and 0; the runtime forwards the call to the COM object.
 */
namespace DisplayClient
{
    using CommonImaging;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("1BF09586-D7D8-47F3-AAB2-9E82A4A11C36"), ComImport]
    public class ClipboardClass : IClipboard, Clipboard
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] LayerMgr pIManager, [In] int bits=0x18, [In] int width=0, [In] int height=0);
    }
}
