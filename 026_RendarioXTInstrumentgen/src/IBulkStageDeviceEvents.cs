/*
 * Declares the six notifications a COM bulk stage source raises on a sink, matched by DispIds 1 to
 * 6. They cover the stage state, the homed, locked and homeable axis masks, and homing progress,
 * with one .NET delegate per notification. The delegates are declared in a different order from
 * the methods, which does no harm because each delegate is a separate type.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("31e5ba8e-b6b2-43d4-8726-6d433da12934")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IBulkStageDeviceEvents
    {
        
        /// <summary>
        /// The new state is passed directly in the call as a BulkStageState value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StateChanged([In()] BulkStageState newState);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HomedAxesChanged([In()] CoordinateMask lockedAxes);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LockedAxesChanged([In()] CoordinateMask lockedAxes);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HomeableAxesChanged([In()] CoordinateMask homeableAxes);
        
        /// <summary>
        /// Homing is reported in two ways: a bool through this notification and an int progress
        /// value through HomingProgressChanged.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HomingInProgressChanged([In()] bool InProgress);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HomingProgressChanged([In()] int progressPercent);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any type library exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBulkStageDeviceEvents_HomeableAxesChangedEventHandler([In()] CoordinateMask homeableAxes);
    
    [ComVisible(false)]
    public delegate void IBulkStageDeviceEvents_StateChangedEventHandler([In()] BulkStageState newState);
    
    [ComVisible(false)]
    public delegate void IBulkStageDeviceEvents_HomedAxesChangedEventHandler([In()] CoordinateMask lockedAxes);
    
    [ComVisible(false)]
    public delegate void IBulkStageDeviceEvents_LockedAxesChangedEventHandler([In()] CoordinateMask lockedAxes);
    
    [ComVisible(false)]
    public delegate void IBulkStageDeviceEvents_HomingInProgressChangedEventHandler([In()] bool InProgress);
    
    [ComVisible(false)]
    public delegate void IBulkStageDeviceEvents_HomingProgressChangedEventHandler([In()] int progressPercent);
}
