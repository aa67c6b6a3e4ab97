/*
 * COM-imported drawing class with ClassInterfaceType.None, used through IDrawer or Drawer. Its
 * extern members return a device-context handle as nint, take one back in ReleaseDC as a
 * _RemotableHandle, set a Transform and a clip rectangle, and fill a tagRECT with an OLE_COLOR;
 * the runtime forwards each call to the COM object.
 */
namespace DisplayClient
{
    using CommonImaging;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComConversionLoss marks that some type library information could not be carried into these
    /// managed signatures.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, ComConversionLoss, Guid("12134FE3-B456-4740-8AD5-EB51BDB63342"), TypeLibType(2)]
    public class DrawerClass : IDrawer, Drawer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("DisplayClient.wireHDC")]
        public virtual extern nint GetDC();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReleaseDC([ComAliasName("DisplayClient.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginDraw();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndDraw();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTransform([In] ref Transform pTransform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetClipRect([In] ref tagRECT pClip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillRect([In] ref tagRECT pRect, [ComAliasName("stdole.OLE_COLOR")] uint c);
    }
}
