/*
 * Declares the IDispatch event interface for engine attach and detach, together with two
 * parameterless delegates that COM does not see.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _IColorSemEngineSelectorEvents.EngineAttached
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemEngineSelectorEvents_EngineAttachedEventHandler();

    /// <summary>
    /// Event Handler for _IColorSemEngineSelectorEvents.EngineDetached
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemEngineSelectorEvents_EngineDetachedEventHandler();
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemEngineSelectorEvents
    /// UUID: {09575BE8-A119-4796-9BEC-2C0E4FA55A56}
    /// </summary>
    [Guid("09575BE8-A119-4796-9BEC-2C0E4FA55A56")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IColorSemEngineSelectorEvents
    {
        /// <summary>
        /// This method is listed first but bound to DispId 2, while the next is bound to DispId 1.
        /// For a dispinterface only the id decides which native event reaches which method.
        /// Reordering these methods is harmless, but renumbering them is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EngineAttached();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EngineDetached();
    }

    #endregion
}
