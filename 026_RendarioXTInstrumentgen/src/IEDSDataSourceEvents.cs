/*
 * Defines the IDispatch event interface a data source raises when its spectrum or state changes or
 * it resets, plus a .NET delegate type for each event's handlers. Events arrive through Invoke by
 * dispatch ID, so the IDs 301 to 303, not declaration order, must stay in step with the source.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    [GuidAttribute("C13BEE33-03EE-4041-A60F-3150531B7E19")]
    [ComImport()]
    public interface IEDSDataSourceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(301)]
        void SpectrumChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(302)]
        void StateChanged([In()] enEdsDataSourceState State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(303)]
        void OnReset();
    }
    
    /// <summary>
    /// Hidden from COM. Its empty signature mirrors SpectrumChanged, so a handler of this type can
    /// be attached to that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEDSDataSourceEvents_SpectrumChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void IEDSDataSourceEvents_StateChangedEventHandler([In()] enEdsDataSourceState State);
    
    [ComVisible(false)]
    public delegate void IEDSDataSourceEvents_OnResetEventHandler();
}
