/*
 * Declares a COM interface, bound through IUnknown vtable slots, for a context that returns an
 * engine object by name and reports whether it is still valid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemContext
    /// UUID: {E0C3FDDF-8128-46AD-83CC-BEBC20375A69}
    /// </summary>
    [Guid("E0C3FDDF-8128-46AD-83CC-BEBC20375A69")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IColorSemContext
    {
        /// <summary>
        /// The name goes out as a BSTR, and the result comes back as a raw IUnknown that the caller
        /// must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetEngine([In][MarshalAs(UnmanagedType.BStr)]string Name);
        
        /// <summary>
        /// The bool crosses as a VARIANT_BOOL, which is the default for COM interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValid();
    }

    #endregion
}
