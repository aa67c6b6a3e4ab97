namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IClipboard Interface
    /// </summary>
    [ComImport()]
    [Guid("6C7FFB7B-80FF-48F6-A760-7F0D31074A9C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IClipboard {
        
        /// <summary>
        ///SUPPORTMETHOD
        ///Copies the bitmaps from a Manager to the clipboard as a dib.
        ///If width and height are zero, the size of the manager is used.
        /// </summary>
        [DispId(1610743808)]
        void Copy([MarshalAs(UnmanagedType.Interface), In()] LayerMgr pIManager, [In()] int bits= 24, [In()] int width= 0, [In()] int height= 0);
    }
}
