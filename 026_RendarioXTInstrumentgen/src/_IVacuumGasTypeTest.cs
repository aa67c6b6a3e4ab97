/*
 * Declares a COM interface over enVacuumGasType with four extern methods carried out by the COM
 * object. They set a value, return a value's name, set a value by name, and mark a value allowed
 * or disallowed.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    using xTInstrument;
    
    /// <summary>
    /// Reached through the IUnknown vtable, so each method binds by its position and the order must
    /// not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F366F5DC-74CA-46AF-9FC8-6F9A67013998")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IVacuumGasTypeTest {
        
        /// <summary>
        /// A failing HRESULT is turned into an exception, since SetValue returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enVacuumGasType State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enVacuumGasType State);
        
        /// <summary>
        /// Name travels to the object as a BSTR, the same string type that StateName returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enVacuumGasType State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
