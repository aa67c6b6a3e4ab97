/*
 * Declares the IDispatch event interface for linking-state changes and for whether linking and a
 * compucentric flip are allowed, with a COM-hidden delegate for each callback. Its DispIds run
 * from 273 to 275. None of these parameters carries an In attribute, which changes nothing for
 * arguments passed by value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _ICompustageNavigationEvents.LinkingStateChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageNavigationEvents_LinkingStateChangedEventHandler(LinkingZtoWorkingDistanceState linkingState);

    /// <summary>
    /// Event Handler for _ICompustageNavigationEvents.LinkingAllowedChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageNavigationEvents_LinkingAllowedChangedEventHandler(Boolean Allowed);

    /// <summary>
    /// Event Handler for _ICompustageNavigationEvents.CompucentricFlipAllowedChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageNavigationEvents_CompucentricFlipAllowedChangedEventHandler(Boolean Allowed);
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _ICompustageNavigationEvents
    /// UUID: {FBC3701B-7E73-4F79-9B3A-38C1014E9B5A}
    /// </summary>
    [Guid("FBC3701B-7E73-4F79-9B3A-38C1014E9B5A")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface ICompustageNavigationEvents
    {
        /// <summary>
        /// The state arrives as the same LinkingZtoWorkingDistanceState type that GetLinkingState
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        void LinkingStateChanged(LinkingZtoWorkingDistanceState linkingState);

        /// <summary>
        /// The two Allowed callbacks share one shape but stay distinct through DispIds 274 and 275.
        /// A delegate attached to the wrong one compiles but receives the other event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        void LinkingAllowedChanged(Boolean Allowed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        void CompucentricFlipAllowedChanged(Boolean Allowed);
    }

    #endregion
}
