namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Type library flag 4352 differs from the other event interfaces; OnError keeps dispatch ID 1
    /// (event_OnPatternShapeError), as on IPatternPolyLineEvents.
    /// </summary>
    [TypeLibType(((short)(4352)))]
    [Guid("A1AB7FD7-5397-4342-A2AF-0FF857A76534")]
    [ComImport()]
    public interface IPatternShapeEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnError([In(), MarshalAs(UnmanagedType.Error)] int Error);
    }
    
    [ComVisible(false)]
    public delegate void IPatternShapeEvents_OnErrorEventHandler([In(), MarshalAs(UnmanagedType.Error)] int Error);

    /// <summary>
    /// This is a second delegate with the same signature as the one above, so either can serve an
    /// OnError handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternShapeEvents_OnErrorEventHandler_2([In(), MarshalAs(UnmanagedType.Error)] int Error);
}
