/*
 * Declares the IDispatch event interface raised when the active context or the set of active
 * engines changes, with a COM-hidden delegate for each callback.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _IColorSemManagerEvents.ActiveEnginesChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemManagerEvents_ActiveEnginesChangedEventHandler();

    /// <summary>
    /// Event Handler for _IColorSemManagerEvents.ActiveContextChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemManagerEvents_ActiveContextChangedEventHandler();
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemManagerEvents
    /// UUID: {6746A8D9-1552-4DCA-AB25-8781A661A57E}
    /// </summary>
    [Guid("6746A8D9-1552-4DCA-AB25-8781A661A57E")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IColorSemManagerEvents
    {
        /// <summary>
        /// The delegates are declared engines first, but here the context callback comes first. The
        /// binding comes from DispIds 1 and 2, not from either order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ActiveContextChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ActiveEnginesChanged();
    }

    #endregion
}
