/*
 * Declares a COM interface for enGISNeedleState values with four extern methods, all run by the
 * COM object. They set by value, look up a name, set by name, and keep an allowed flag per value.
 */
namespace Rendario.XT.Instrument.gen {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Reached through the IUnknown vtable rather than IDispatch, so calls bind by slot position
    /// and the declared order must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("602E5979-BE5A-4FC4-968C-A46A0DB01E28")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IGISNeedleStateControlTest {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] enGISNeedleState State);
        
        /// <summary>
        /// The marshaler copies the BSTR the object returns into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.In] enGISNeedleState State);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Takes a value and a bool, and the bool goes across as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] enGISNeedleState State, [System.Runtime.InteropServices.In] bool Allowed);
    }
}
