namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///ILayerMgr Interface
    /// </summary>
    [ComImport()]
    [Guid("E0C6E0AF-A893-4549-B037-A75CAD523366")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILayerMgr : IInputOutputLayer {
        
        /// <summary>
        /// ILayerMgr re-declares Bind and Unbind from IInputOutputLayer so they occupy the first
        /// slots of its own layout, ahead of Add. Reordering or dropping these moves every later
        /// method's slot. Late-bound callers go through DispId 20001, which keeps them on the same
        /// member as on the base interfaces. BindMouse (DispId 7) takes signed ints, while this
        /// Bind takes uint masks.
        /// </summary>
        [DispId(20001)]
        void Bind([In()] uint index, [In()] uint mouse_mask, [In()] uint modifier_mask);
        
        /// <summary>
        /// Unbind keeps DispId 20002 and must stay directly after Bind. It clears the bind entry at
        /// index, which Bind would otherwise replace.
        /// </summary>
        [DispId(20002)]
        void Unbind([In()] uint index);

        /// <summary>
        ///METHOD
        ///Adds a layer to the list of layers managed by this object
        /// </summary>
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer);
        
        /// <summary>
        ///METHOD
        ///Adds a layer to the list of layers managed by this object at the
        ///specified position
        /// </summary>
        [DispId(3)]
        void AddAt([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, [In()] int left, [In()] int top, [In()] int right, [In()] int bottom);
        
        /// <summary>
        ///METHOD
        ///Removes a layer from the list of layers managed by this object
        /// </summary>
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer);
        
        /// <summary>
        ///METHOD
        ///This is a kind of central embassy for callbacks of specific keyboard-messages.
        ///While SetHotKey puts a service request in the eventlist and informs the layermanager
        ///about it, the layermanager and the host receive OnKey() requests and forward
        ///these to the connected Layer.
        ///
        ///@param key is a string which describes the key.
        ///Either it describes one single key (example:"p")
        ///or a key with a modifier such as "shift-b", "alt-b"
        ///@param object in which the function is to find,
        ///@param method string containing the hook function name a IDispatch enabled object
        ///implements.
        ///
        ///Note: Passing more than four parameters should not be possible!
        ///
        ///Example: glayer80->SetHotKey( "alt-p", glayer80, "LayerHotKeyResponse" )
        ///causes layer80 to register a specific Keyboard shortcut.
        ///The method (here: LayerHotKeyResponse) can pass two additional parameters.
        ///Example: glayer80->SetHotKey( "alt-q", glayer80, "LayerHotKeyResponse", value )
        ///The shortcut explained above causes one additional argument being passed to the
        ///method, Example: glaler80->SetHotKey( "alt-f", glayer80, LayerHotKeyResponse,
        ///value1, value2 ) This call will call LayerHotKeyResponse with two additional
        ///arguments, namely value1 and value2.
        /// </summary>
        [DispId(5)]
        void SetHotKey([MarshalAs(UnmanagedType.BStr), In()] string key, [MarshalAs(UnmanagedType.IDispatch), In()] object pILayer, [MarshalAs(UnmanagedType.BStr), In()] string method, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p1, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p2, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p3, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p4);
        
        /// <summary>
        ///SEE: SetHotKey
        /// </summary>
        [DispId(6)]
        void UnsetHotKey([MarshalAs(UnmanagedType.BStr), In()] string key, [MarshalAs(UnmanagedType.IDispatch), In()] object pILayer);
        
        /// <summary>
        ///METHOD
        ///This calls ILayer::Bind in a platform dependent way.
        ///Replaces the entry at position <index> in BindList.
        ///
        ///@param pILayer is the layer to be bound,
        ///@param index is the position of the entry to overwrite in Bind,
        ///@mouse_mask is a platform specific mask for mouse-events, which describes the
        ///precondition for calling the layer events.
        ///@modifier is a mask for modifier-keys such as ALT or SHIFT.
        /// </summary>
        [DispId(7)]
        void BindMouse([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, [In()] int index, [In()] int mouse_mask, [In()] int modifier_mask);
        
        /// <summary>
        ///METHOD
        ///overwrites the specified entry in UnbindList.
        /// </summary>
        [DispId(8)]
        void UnbindMouse([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, [In()] int index);
        
        /// <summary>
        ///METHOD
        ///sets the visible state of a layer.
        ///The attribute hidden is binary (TRUE/FALSE);
        ///
        ///Attention!
        ///Hide can be trapped with an indeterminate state!
        /// </summary>
        [DispId(9)]
        void Hide([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, [In()] int bHide);
        
        /// <summary>
        ///METHOD
        ///Registers a function which is invoked at the specified interval. The arguments
        ///are the same as for the SetHotKey method.
        ///
        ///Attention!
        ///This can be trapped with an indeterminate state!
        /// </summary>
        [DispId(10)]
        void SetTimer([In()] int interval, [MarshalAs(UnmanagedType.IDispatch), In()] object pILayer, [MarshalAs(UnmanagedType.BStr), In()] string method, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p1, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p2, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p3, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object p4);
        
        /// <summary>
        ///METHOD
        ///Removes the timer previously set by SetTimer.
        ///Example: Layer->UnsetTimer( layer, " LayerTimerResponse") kills all
        ///timers that call method LayerTimerResponse() within object Layer.
        ///
        ///Attention!
        ///This can be trapped with an indeterminate state!
        /// </summary>
        [DispId(11)]
        void UnsetTimer([MarshalAs(UnmanagedType.IDispatch), In()] object pILayer, [MarshalAs(UnmanagedType.BStr), In()] string method);
        
        /// <summary>
        ///METHOD
        ///This copies the specified layers(manager) frame structure to the
        ///given rectangle.
        ///
        ///@param pIFrame is the pointer where the frame should be copied to.
        ///If pIFrame is NULL pIFrame will be assigned to an internal
        ///frame which must not be changed!!
        ///
        ///@param AsOffsetRect if TRUE Frame interpretation is done as an offset rect,
        ///if FALSE, as a standard rect.
        /// </summary>
        [DispId(12)]
        void get_Frame([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, [MarshalAs(UnmanagedType.Interface)] out CommonImaging.IRectangle pIFrame, [In()] int AsOffsetRect);
        
        /// <summary>
        ///METHOD
        ///This copies the specified rectangle's frame structure
        ///to the layer.
        ///Note: If pIFrame is the same IRectangle as the one that may be returned by
        ///get_Frame, then this will cause undefined behaviour!
        ///Example:
        ///
        ///@code
        ///<PRE>
        ///
        ///IRectangle frame;
        ///put_Frame( pILayer, frame);
        ///
        ///</PRE>
        ///@endcode
        /// </summary>
        [DispId(13)]
        void put_Frame([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, [MarshalAs(UnmanagedType.Interface), In()] CommonImaging.IRectangle pIFrame);
        
        /// <summary>
        ///METHOD
        ///flushes the rendering results to the hosting frame
        ///which probably results in a screen update.
        /// </summary>
        [DispId(15)]
        void Flush();
        
        /// <summary>
        ///METHOD
        ///Causes the rendering circle to wait for flush before re-rendering.
        /// </summary>
        [DispId(16)]
        void Cancel();
        
        /// <summary>
        ///METHOD
        ///Explicity relates focus-callbacks to the associated callback-events.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILayer SetFocus([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer);
        
        /// <summary>
        ///METHOD
        ///determines if a layer is any hidden.
        ///Note: A hidden layer receives following callbacks
        /// * OnBind
        /// * OnUnbind
        /// * OnOffsetChange
        /// </summary>
        [DispId(26)]
        bool GetHidden([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer);
    }
}
