/*
 * Declares a dual COM interface for an action that extends IAction with a StartEx call taking a
 * frame count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _ICompleteFrameAction
    /// UUID: {6DEAE095-3F8D-404A-9FCF-B3DD772A42BA}
    /// </summary>
    [Guid("6DEAE095-3F8D-404A-9FCF-B3DD772A42BA")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICompleteFrameAction : Rendario.XT.Common.gen.IAction
    {
        /// <summary>
        /// COM interop does not merge inherited members into the vtable. Start, Abort and Cancel
        /// are therefore redeclared with new, ahead of StartEx, so that their slots come first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void Start([In]Rendario.XT.Common.gen.enCallType CallType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        new void Abort();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void Cancel();
        
        /// <summary>
        /// DispId 20 keeps late-bound calls to this method apart from the inherited ids 1, 5 and 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void StartEx([In]Int32 FrameCount, [In]Rendario.XT.Common.gen.enCallType CallType);
    }

    #endregion
}
