namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///ILayerBinding Interface
    /// </summary>
    [ComImport()]
    [Guid("8402962B-9F85-4262-84D5-F1D6D3BD26AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerBinding {
        
        /// <summary>
        ///
        ///	
        ///METHOD
        ///Binds all Layers to the LayerMgr object after setting the
        ///mouse hooks ILButtonDown()-> forward to OnLButtondown()
        ///ILButtonDblClick()-> forward to OnLButtonDblClick()
        ///MouseMove() -> OnMouseMove()
        ///
        ///Must be called after creation of the Layers and after
        ///setting of the DTI-Extend (calc_dti_extend) !!!!
        /// </summary>
        void BindMouseActions([MarshalAs(UnmanagedType.Interface), In()] LayerMgr pILayerMgr);
    }
}
