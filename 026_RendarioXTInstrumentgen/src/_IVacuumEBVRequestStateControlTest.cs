/*
 * Declares a COM interface for enVacuumEBVRequestType values, with four extern methods that all go
 * to the COM object. SetValue and SetStateByName set a value, StateName names one, and
 * SetStateAllowed flags one as allowed or not.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    using xTInstrument;
    
    /// <summary>
    /// Bound to the COM interface by GUID and called through the IUnknown vtable, so slots follow
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("798D8D25-A8CC-4A6C-9DAE-FF9F8F56F2B6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IVacuumEBVRequestStateControlTest {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enVacuumEBVRequestType State);
        
        /// <summary>
        /// The object returns a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enVacuumEBVRequestType State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Allowed is marshaled as VARIANT_BOOL, and both arguments only flow into the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enVacuumEBVRequestType State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
