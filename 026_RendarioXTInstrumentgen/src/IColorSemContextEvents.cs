/*
 * Declares the IDispatch source interface that a COM context object calls back on, plus two
 * delegate types, hidden from COM, whose signatures match its two methods. Callbacks arrive by
 * DispId, so the ids tie each method to its native event; declaration order does not.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _IColorSemContextEvents.EngineReplaced
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemContextEvents_EngineReplacedEventHandler([MarshalAs(UnmanagedType.BStr)]string Name);

    /// <summary>
    /// Event Handler for _IColorSemContextEvents.ContextInvalidated
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemContextEvents_ContextInvalidatedEventHandler();
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemContextEvents
    /// UUID: {D0D0A0F6-F087-4486-A3AA-69BBE479ED17}
    /// </summary>
    [Guid("D0D0A0F6-F087-4486-A3AA-69BBE479ED17")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IColorSemContextEvents
    {
        /// <summary>
        /// The name arrives as a BSTR and is marshaled to a managed string before the handler sees
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EngineReplaced([MarshalAs(UnmanagedType.BStr)]string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ContextInvalidated();
    }

    #endregion
}
