/*
 * Declares the IDispatch event interface for a change of active rod and a change in the rods
 * available. A delegate is declared only for the available-rods callback.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _ICompustageActiveRodEvents.AvailableRodsChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void ICompustageActiveRodEvents_AvailableRodsChangedEventHandler();
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _ICompustageActiveRodEvents
    /// UUID: {64AD3325-93D2-451B-840B-016DC3366F65}
    /// </summary>
    [Guid("64AD3325-93D2-451B-840B-016DC3366F65")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface ICompustageActiveRodEvents
    {
        /// <summary>
        /// The rod arrives as a BSTR and is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        void ActiveRodChanged([In][MarshalAs(UnmanagedType.BStr)]string ActiveRod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void AvailableRodsChanged();
    }

    #endregion
}
