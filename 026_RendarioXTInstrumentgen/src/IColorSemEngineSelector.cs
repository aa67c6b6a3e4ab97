/*
 * Declares a vtable-bound COM interface to query, attach, detach and test for an engine chosen by
 * name, with names crossing as BSTRs. Slot order follows declaration order, so the members must
 * not be rearranged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemEngineSelector
    /// UUID: {7375FE0E-B045-4402-88F2-231B45A8CB8C}
    /// </summary>
    [Guid("7375FE0E-B045-4402-88F2-231B45A8CB8C")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IColorSemEngineSelector
    {
        /// <summary>
        /// A null BSTR from the native side arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAttachedEngine();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachEngine([In][MarshalAs(UnmanagedType.BStr)]string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachEngine();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEngineAttached();
    }

    #endregion
}
