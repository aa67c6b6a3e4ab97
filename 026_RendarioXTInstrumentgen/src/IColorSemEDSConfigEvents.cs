/*
 * Declares an IDispatch event source with one callback that takes no arguments, and a delegate of
 * the same shape that COM cannot see. The callback is matched by its DispId, so that number must
 * stay aligned with the native event table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _IColorSemEDSConfigEvents.QuantificationConfigChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemEDSConfigEvents_QuantificationConfigChangedEventHandler();
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemEDSConfigEvents
    /// UUID: {5A45882D-CDF2-4C0B-AF69-1B7D66DAEED2}
    /// </summary>
    [Guid("5A45882D-CDF2-4C0B-AF69-1B7D66DAEED2")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IColorSemEDSConfigEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(801)]
        void QuantificationConfigChanged();
    }

    #endregion
}
