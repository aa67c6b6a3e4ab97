/*
 * Defines the dispinterface that a pattern-points object fires events on: points added by
 * coordinates, points removed by index, and X or Y changes per index. It also defines one delegate
 * per event with the same parameters, for managed handlers.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface, so the source calls it through
    /// IDispatch::Invoke and the DispIds, not the declaration order, choose the handler.
    /// </summary>
    [TypeLibType(((short)(4096)))]
    [Guid("4D548B30-FA9E-4B79-A656-3C210C3795A3")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IPatternPointsEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnAdded([In()] double PositionX, [In()] double PositionY);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnRemoved([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnPositionXChanged([In()] int Index, [In()] double PositionX);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnPositionYChanged([In()] int Index, [In()] double PositionY);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegates out of any exported type library, and each keeps the
    /// exact parameter list of its event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternPointsEvents_OnAddedEventHandler([In()] double PositionX, [In()] double PositionY);
    
    [ComVisible(false)]
    public delegate void IPatternPointsEvents_OnRemovedEventHandler([In()] int Index);
    
    [ComVisible(false)]
    public delegate void IPatternPointsEvents_OnPositionXChangedEventHandler([In()] int Index, [In()] double PositionX);
    
    [ComVisible(false)]
    public delegate void IPatternPointsEvents_OnPositionYChangedEventHandler([In()] int Index, [In()] double PositionY);
}
