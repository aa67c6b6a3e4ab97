/*
 * Declares a COM interface over enELensMode with four extern calls forwarded to the COM object.
 * SetValue, StateName, SetStateByName and SetStateAllowed set a value by value or by name, name a
 * value, and toggle whether a value is allowed.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The methods sit in IUnknown vtable order, so their declared sequence must match the COM
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B98A74A0-54EC-4454-B3E6-9B8560A474E5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IElectronBeamLensModeControlTest {
        
        /// <summary>
        /// Returns nothing, so a failing HRESULT from the object reaches the caller as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enELensMode State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enELensMode State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Allowed travels as VARIANT_BOOL, the default COM interop form for bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enELensMode State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
