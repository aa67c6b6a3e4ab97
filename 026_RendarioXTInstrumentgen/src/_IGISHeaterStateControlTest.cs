/*
 * Declares a COM interface over enGISHeaterState whose extern methods are each forwarded to the
 * COM object. They set a value, return a value's name, set a value from a name, and mark a value
 * allowed or disallowed.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Method order fixes the IUnknown vtable slots, so it has to follow the COM interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C0E52D8D-BF1E-45E4-A206-8E93E95EEB5C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IGISHeaterStateControlTest {
        
        /// <summary>
        /// Only passes State in; a failing HRESULT from the object surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enGISHeaterState State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enGISHeaterState State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Allowed is marshaled as VARIANT_BOOL, the COM interop default for bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enGISHeaterState State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
