/*
 * Declares a COM interface over enVacuumPLAType whose four extern methods are all handled by the
 * COM object. They set by value, set by name, look up a name, and keep an allowed flag per value.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    using xTInstrument;
    
    /// <summary>
    /// The GUID identifies the COM interface, and calls go through IUnknown vtable slots in
    /// declaration order, so the methods must not be reordered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91FCF2D5-592A-40F6-8E85-6A50C3E8694B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IVacuumPLATypeTest {
        
        /// <summary>
        /// Since SetValue is void, a failing HRESULT from the object shows up as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enVacuumPLAType State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enVacuumPLAType State);
        
        /// <summary>
        /// Name is sent as a BSTR, the string type that StateName returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enVacuumPLAType State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
