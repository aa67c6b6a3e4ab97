/*
 * Declares a COM interface whose four extern methods all act on enEBeamMode values and go straight
 * to the COM object. They set a value, get a value's name, set a value by name, and flag a value
 * as allowed or not.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Bound by GUID and called through the IUnknown vtable, so reordering these methods would call
    /// the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("28C07D56-E71C-4035-B086-AE1BDEBD2551")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IElectronBeamBeamModeControlTest {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enEBeamMode State);
        
        /// <summary>
        /// The interop marshaler turns the returned BSTR into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enEBeamMode State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enEBeamMode State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
