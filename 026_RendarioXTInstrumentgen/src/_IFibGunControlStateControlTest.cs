/*
 * Declares an IUnknown-based COM interface that sets, names and restricts enFibGunControlState
 * values. Each of its four methods is extern and runs on the COM object the interface is obtained
 * from.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID names the interface to query for, and calls go by vtable slot in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D927C2CC-B1DF-45D7-84A6-2350AFF92FB3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IFibGunControlStateControlTest {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enFibGunControlState State);
        
        /// <summary>
        /// The BSTR result is converted to a managed string, so callers see an ordinary string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enFibGunControlState State);
        
        /// <summary>
        /// Name is passed in as a BSTR, the same string type that StateName returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enFibGunControlState State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
