/*
 * Declares a vtable-bound COM interface that lists available and active engines, returns the
 * active context, and activates or deactivates an engine by name. Each of these calls except the
 * two list queries hands back a CoColorSemContext marshaled as a specific interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemManager
    /// UUID: {53877E84-CDCA-4EA7-BEE5-F78098634CAF}
    /// </summary>
    [Guid("53877E84-CDCA-4EA7-BEE5-F78098634CAF")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IColorSemManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoColorSemContext GetActiveContext();
        
        /// <summary>
        /// Returned as a SAFEARRAY of ColorSemEngineInfo values, while the next method returns a
        /// SAFEARRAY of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ColorSemEngineInfo[] GetAvailableEngines();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        String[] GetActiveEngines();
        
        /// <summary>
        /// The request goes out as a bare IUnknown, so any COM object can be passed. The result is
        /// marshaled as an interface pointer, not as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoColorSemContext ActivateEngine([In][MarshalAs(UnmanagedType.BStr)]string Name, [In][MarshalAs(UnmanagedType.IUnknown)]object request);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoColorSemContext DeactivateEngine([In][MarshalAs(UnmanagedType.BStr)]string Name);
    }

    #endregion
}
