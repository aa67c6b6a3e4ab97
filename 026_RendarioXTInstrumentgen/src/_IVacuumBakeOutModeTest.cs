/*
 * Declares a COM interface acting on enVacuumBakeOutMode values, with four extern methods all
 * forwarded to the COM object. They set a value, name a value, set a value by name, and allow or
 * disallow a value.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    using xTInstrument;
    
    /// <summary>
    /// Its methods occupy IUnknown vtable slots in the order written, so they must follow the COM
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7051D479-2156-487C-BE4E-B3745DEF3AA7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IVacuumBakeOutModeTest {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enVacuumBakeOutMode State);
        
        /// <summary>
        /// Returns the object's BSTR as a managed string through the interop marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enVacuumBakeOutMode State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Allowed is passed as VARIANT_BOOL, the default for bool in COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enVacuumBakeOutMode State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
