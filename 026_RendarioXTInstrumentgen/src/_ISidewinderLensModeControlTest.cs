/*
 * Declares a COM interface over enSidewinderLensMode whose four extern methods all go to the COM
 * object. They set a value by enum or by name, name a value, and set whether a value is allowed.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Bound by GUID and dispatched through the IUnknown vtable, so method order must match the COM
    /// declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2C847218-CA1C-4EDF-87FF-44C95B15CF94")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _ISidewinderLensModeControlTest {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enSidewinderLensMode State);
        
        /// <summary>
        /// The result comes back as a BSTR and reaches callers as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enSidewinderLensMode State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Both arguments are inputs, and Allowed is marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enSidewinderLensMode State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
