/*
 * Declares the three argument-free notifications a COM beam-on-edge source raises on a sink by
 * DispId: a parameter change, a scan start and a scan stop. Each has a matching .NET delegate
 * type.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DefaultMember names the method at DispId 0, which is the COM default member, so both
    /// attributes point at the same notification.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("OnBeamOnEdgeParameterChanged")]
    [Guid("b16ad1fe-b84a-4aff-80b2-e6de57d91595")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IBeamOnEdgeEvents
    {
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeamOnEdgeParameterChanged();
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeamOnEdgeScanStart();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeamOnEdgeScanStop();
    }
    
    /// <summary>
    /// These delegates take no parameters, matching their sink methods, since none of the three
    /// notifications carries data.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBeamOnEdgeEvents_OnBeamOnEdgeParameterChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void IBeamOnEdgeEvents_OnBeamOnEdgeScanStartEventHandler();
    
    [ComVisible(false)]
    public delegate void IBeamOnEdgeEvents_OnBeamOnEdgeScanStopEventHandler();
}
