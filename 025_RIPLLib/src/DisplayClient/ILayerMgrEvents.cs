namespace DisplayClient {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///ILayerMgrEvents Interface
    /// </summary>
    [ComImport()]
    [Guid("BB62C6E0-660E-4946-82FA-E0B93EAE3560")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILayerMgrEvents {
        
        /// <summary>
        ///METHOD
        ///The user has pressed the left button twice. The position of
        ///the pointer can be retrieved by x and y.
        ///
        /// </summary>
        [DispId(1)]
        void OnLButtonDblClick(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has pressed the left button once. The
        ///position of the pointer can be retrieved by x and y.
        ///
        /// </summary>
        [DispId(2)]
        void OnLButtonDown(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has released the left button. The position of
        ///the pointer can be retrieved by x and y.
        ///
        /// </summary>
        [DispId(3)]
        void OnLButtonUp(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has pressed the right button twice. The position of
        ///the pointer can be retrieved by x and y.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(4)]
        void OnRButtonDblClick(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has pressed the right button once. The position of the
        ///pointer can be retrieved by x and y.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(5)]
        void OnRButtonDown(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has released the right button. The position of the
        ///pointer can be retrieved by x and y.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(6)]
        void OnRButtonUp(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has pressed the middle button twice.The position of the
        ///pointer can be retrieved by x and y.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(7)]
        void OnMButtonDblClick(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has pressed the middle button once. The position of the
        ///pointer can be retrieved by x and y.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(8)]
        void OnMButtonDown(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has released the middle button. The position of the
        ///pointer can be retrieved by x and y.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(9)]
        void OnMButtonUp(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has moved the mouse pointer. The position of the
        ///pointer can be retrieved by x and y.
        /// </summary>
        [DispId(10)]
        void OnMouseMove(int x, int y);
        
        /// <summary>
        ///METHOD
        ///The user has moved the mouse wheel and the mouse pointer is
        ///over the screen. The position of the pointer
        ///can be retrieved by x and y. delta indicates the
        ///amount of scrolling.
        /// </summary>
        [DispId(11)]
        void OnMouseWheel(int x, int y, int delta);
        
        /// <summary>
        ///METHOD
        ///This method is especially for those BindAction-requests,
        ///which have been caused by a SetHotKey-request.
        ///OnKey() will be called up each time the user presses a key.
        ///The key must be described by a string (key).
        /// </summary>
        [DispId(12)]
        void OnKey([MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        ///METHOD
        ///This method will be called every time a key of the keyboard is pressed.
        ///The key must be described by a 16 bit unsigned value (keysym).
        ///
        ///Only available on Unix.
        /// </summary>
        [DispId(13)]
        void OnKeyDown(uint keyCode);
        
        /// <summary>
        ///METHOD
        ///        This method will be called every time a key of the keyboard is released.
        ///The key must be described by a 16 bit unsigned value (keysym).
        ///
        ///Only available on Unix.
        /// </summary>
        [DispId(14)]
        void OnKeyUp(uint keyCode);
        
        /// <summary>
        ///METHOD
        ///This method is especially for those BindAction-requests,
        ///which have been caused by a SetHotKey-request.
        ///OnKey() will be called up each time the user presses a key.
        ///The key must be described by a string (key).
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(15)]
        void OnKeyPress([MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        ///METHOD
        ///This method will be called every time, the client-window scrolls
        ///made possible by scrollbars in vertical or horizontal direction.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(16)]
        void OnCoordinatesChanged();
        
        /// <summary>
        ///METHOD
        ///This method is called every time the mouse enters the layer.
        ///
        /// </summary>
        [DispId(17)]
        void OnMouseEnter();
        
        /// <summary>
        ///METHOD
        ///This method is called every time the mouse leaves the layer
        ///(onmouseout).
        ///
        /// </summary>
        [DispId(18)]
        void OnMouseLeave();
        
        /// <summary>
        ///METHOD
        ///Callback called whenever a layer is added to the layermanager.
        ///
        ///@param pILayer - pointer to the new layer object.
        ///
        ///Only available on Windows.
        /// </summary>
        [DispId(19)]
        void OnLayerAdded([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer);
        
        /// <summary>
        ///METHOD
        ///Callback called whenever a layer is removed from the
        ///layermanager.
        ///
        ///@param pILayer - pointer to the layer object.
        /// </summary>
        [DispId(20)]
        void OnLayerRemoved([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer);
        
        /// <summary>
        ///METHOD
        ///this callback will be called when the attribute hidden of a
        ///specific is changed.
        ///
        ///@param pILayer - the layer in question.
        ///@param isHidden - its new state.
        /// </summary>
        [DispId(21)]
        void OnLayerHiddenChanged([MarshalAs(UnmanagedType.Interface), In()] ILayer pILayer, bool isHidden);
        
        /// <summary>
        ///METHOD
        ///This callback is called whenever this layer manager gains or
        ///looses focus on screen. To make this work,
        ///you must handle the mousename which is described through
        ///the FOCUS macro in mouse.h .
        ///
        /// </summary>
        [DispId(22)]
        void OnHasFocusChanged(bool HasFocus);
    }
    
    
    /// <summary>
    /// Each delegate mirrors one member of ILayerMgrEvents with the same name and parameters. It is
    /// marked not visible to COM, so it is never exported as a type library entry. Handlers
    /// attached through these delegates receive the arguments the native side raises. For mouse
    /// events these are the pointer position x and y. For the wheel event a delta is added, and for
    /// the key events a string or a key code. Keep each signature in step with its interface
    /// member, because a mismatch in parameter count or type would break the match between the
    /// delegate and the event it stands for. The left-button double click has no summary of its own
    /// here; it follows OnLButtonDblClick, DispId 1.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnLButtonDblClickEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has pressed the left button once. The
    ///position of the pointer can be retrieved by x and y.
    ///
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnLButtonDownEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has released the left button. The position of
    ///the pointer can be retrieved by x and y.
    ///
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnLButtonUpEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has pressed the right button twice. The position of
    ///the pointer can be retrieved by x and y.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnRButtonDblClickEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has pressed the right button once. The position of the
    ///pointer can be retrieved by x and y.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnRButtonDownEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has released the right button. The position of the
    ///pointer can be retrieved by x and y.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnRButtonUpEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has pressed the middle button twice.The position of the
    ///pointer can be retrieved by x and y.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMButtonDblClickEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has pressed the middle button once. The position of the
    ///pointer can be retrieved by x and y.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMButtonDownEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has released the middle button. The position of the
    ///pointer can be retrieved by x and y.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMButtonUpEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has moved the mouse pointer. The position of the
    ///pointer can be retrieved by x and y.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMouseMoveEventHandler(int x, int y);
    
    /// <summary>
    ///METHOD
    ///The user has moved the mouse wheel and the mouse pointer is
    ///over the screen. The position of the pointer
    ///can be retrieved by x and y. delta indicates the
    ///amount of scrolling.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMouseWheelEventHandler(int x, int y, int delta);
    
    /// <summary>
    ///METHOD
    ///This method is especially for those BindAction-requests,
    ///which have been caused by a SetHotKey-request.
    ///OnKey() will be called up each time the user presses a key.
    ///The key must be described by a string (key).
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnKeyEventHandler([MarshalAs(UnmanagedType.BStr)] string key);
    
    /// <summary>
    ///METHOD
    ///This method will be called every time a key of the keyboard is pressed.
    ///The key must be described by a 16 bit unsigned value (keysym).
    ///
    ///Only available on Unix.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnKeyDownEventHandler(uint keyCode);
    
    /// <summary>
    ///METHOD
    ///        This method will be called every time a key of the keyboard is released.
    ///The key must be described by a 16 bit unsigned value (keysym).
    ///
    ///Only available on Unix.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnKeyUpEventHandler(uint keyCode);
    
    /// <summary>
    ///METHOD
    ///This method is especially for those BindAction-requests,
    ///which have been caused by a SetHotKey-request.
    ///OnKey() will be called up each time the user presses a key.
    ///The key must be described by a string (key).
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnKeyPressEventHandler([MarshalAs(UnmanagedType.BStr)] string key);
    
    /// <summary>
    ///METHOD
    ///This method will be called every time, the client-window scrolls
    ///made possible by scrollbars in vertical or horizontal direction.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnCoordinatesChangedEventHandler();
    
    /// <summary>
    ///METHOD
    ///This method is called every time the mouse enters the layer.
    ///
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMouseEnterEventHandler();
    
    /// <summary>
    ///METHOD
    ///This method is called every time the mouse leaves the layer
    ///(onmouseout).
    ///
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnMouseLeaveEventHandler();
    
    /// <summary>
    ///METHOD
    ///Callback called whenever a layer is added to the layermanager.
    ///
    ///@param pILayer - pointer to the new layer object.
    ///
    ///Only available on Windows.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnLayerAddedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ILayer pILayer);
    
    /// <summary>
    ///METHOD
    ///Callback called whenever a layer is removed from the
    ///layermanager.
    ///
    ///@param pILayer - pointer to the layer object.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnLayerRemovedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ILayer pILayer);
    
    /// <summary>
    ///METHOD
    ///this callback will be called when the attribute hidden of a
    ///specific is changed.
    ///
    ///@param pILayer - the layer in question.
    ///@param isHidden - its new state.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnLayerHiddenChangedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ILayer pILayer, bool isHidden);
    
    /// <summary>
    ///METHOD
    ///This callback is called whenever this layer manager gains or
    ///looses focus on screen. To make this work,
    ///you must handle the mousename which is described through
    ///the FOCUS macro in mouse.h .
    ///
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerMgrEvents_OnHasFocusChangedEventHandler(bool HasFocus);
}
