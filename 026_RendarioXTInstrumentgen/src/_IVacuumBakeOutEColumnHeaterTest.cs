/*
 * Declares a COM interface for enVacuumBakeOut_EColumnHeaterBehavior values, with four extern
 * methods all carried out by the COM object. They set a value by enum or by name, name a value,
 * and set its allowed flag.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID selects the COM interface, and methods are called by IUnknown vtable slot in
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("921BFD95-4F62-49E0-BDA9-38789389D9CE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IVacuumBakeOutEColumnHeaterTest {
        
        /// <summary>
        /// No HRESULT is returned to managed code; a failure is thrown as an exception instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enVacuumBakeOut_EColumnHeaterBehavior State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enVacuumBakeOut_EColumnHeaterBehavior State);
        
        /// <summary>
        /// Name is marshaled as a BSTR, the type that StateName hands back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enVacuumBakeOut_EColumnHeaterBehavior State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
