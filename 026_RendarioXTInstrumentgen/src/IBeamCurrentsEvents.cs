/*
 * The single notification a COM beam-currents source raises, by DispId 1, when its list changes.
 * It carries no items, so a handler that needs the contents has to enumerate again.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("58b97837-c374-4c6c-9f0b-0fa5424bf046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBeamCurrentsEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnListChanged();
    }
    
    [ComVisible(false)]
    public delegate void IBeamCurrentsEvents_OnListChangedEventHandler();
}
