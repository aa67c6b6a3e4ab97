/*
 * Declares the IDispatch event interface for a stage device's state, rod state, axis masks and
 * homing progress, with one COM-hidden delegate per callback sharing its parameter list. The seven
 * callbacks use DispIds 1 through 7 in declaration order. The delegates list them in a different
 * order, which does not matter because dispatch goes by id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.StateChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_StateChangedEventHandler([In]CompustageState newState);

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.HomedAxesChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_HomedAxesChangedEventHandler([In]CoordinateMask lockedAxes);

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.LockedAxesChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_LockedAxesChangedEventHandler([In]CoordinateMask lockedAxes);

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.RodStateChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_RodStateChangedEventHandler([In]CompustageRodState RodState);

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.HomeableAxesChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_HomeableAxesChangedEventHandler([In]CoordinateMask homeableAxes);

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.HomingInProgressChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_HomingInProgressChangedEventHandler([In]Boolean InProgress);

    /// <summary>
    /// Event Handler for _ICompustageDeviceEvents.HomingProgressChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageDeviceEvents_HomingProgressChangedEventHandler([In]Int32 progressPercent);
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _ICompustageDeviceEvents
    /// UUID: {4CC10B65-A614-40C6-82D8-744A317400E0}
    /// </summary>
    [Guid("4CC10B65-A614-40C6-82D8-744A317400E0")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface ICompustageDeviceEvents
    {
        /// <summary>
        /// The new state arrives as a CompustageState value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void StateChanged([In]CompustageState newState);

        /// <summary>
        /// Bound to DispId 2. The parameter name plays no part in dispatch, which goes by id and
        /// argument position only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void HomedAxesChanged([In]CoordinateMask lockedAxes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void LockedAxesChanged([In]CoordinateMask lockedAxes);

        /// <summary>
        /// Rod state uses the separate CompustageRodState type, not CompustageState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void RodStateChanged([In]CompustageRodState RodState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void HomeableAxesChanged([In]CoordinateMask homeableAxes);

        /// <summary>
        /// The flag arrives inside a VARIANT as VT_BOOL and is marshaled to a managed Boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void HomingInProgressChanged([In]Boolean InProgress);

        /// <summary>
        /// The value is a plain Int32, and nothing in this signature limits it to the range 0 to
        /// 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void HomingProgressChanged([In]Int32 progressPercent);
    }

    #endregion
}
