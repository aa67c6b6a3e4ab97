/*
 * Declares a COM interface acting on enLevelingState values, with four extern methods all executed
 * by the COM object. They set a value directly or by name, return the name for a value, and mark a
 * value allowed or not.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Calls use vtable slots in declaration order under IUnknown, so the methods must not be
    /// reordered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("06CFFF20-B697-4196-961D-8100AF2C69A7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _ILevelingStateControlTest {
        
        /// <summary>
        /// With no return value, a failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enLevelingState State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enLevelingState State);
        
        /// <summary>
        /// Name goes across as a BSTR, matching StateName's return type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enLevelingState State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
