/*
 * Declares a COM drawing interface derived from IUnknown, so callers reach members by vtable slot
 * and the declaration order must stay as it is. It passes device-context handles, transforms,
 * rectangles and OLE_COLOR fill colours.
 */
namespace DisplayClient {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IDrawer Interface
    /// </summary>
    [ComImport()]
    [Guid("3EDBDA83-CA59-4C76-BCBC-57E67F224B51")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss()]
    public interface IDrawer {
        
        [return: ComAliasName("DisplayClient.wireHDC")]
        IntPtr GetDC();
        
        /// <summary>
        /// GetDC returns the handle as an IntPtr, while ReleaseDC takes it by ref as a
        /// _RemotableHandle; both carry the wireHDC alias.
        /// </summary>
        void ReleaseDC([ComAliasName("DisplayClient.wireHDC")] ref _RemotableHandle hdc);
        
        void BeginDraw();
        
        void EndDraw();
        
        void SetTransform([In()] ref Transform pTransform);
        
        void SetClipRect([In()] ref tagRECT pClip);
        
        void FillRect([In()] ref tagRECT pRect, [ComAliasName("stdole.OLE_COLOR")] uint c);
    }
}
