/*
 * Declares two COM views of one read-only record: a name, a dispersion value and a slit-in-focus
 * flag. The first is a dual interface, so it can be called through its vtable or through
 * IDispatch. The second can be called only through its vtable. Every getter is forwarded to the
 * COM object behind the runtime wrapper.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport]
    [TypeLibType(((short)((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual) 
                    | TypeLibTypeFlags.FDispatchable)))]
    [Guid("8FE6D560-D561-4288-8EF2-1A73CBC29227")]
    public interface IEnergyFilterDispersion {
        
        [DispId(1610743808)]
        string Name {
            // The marshaler turns the returned BSTR into a managed string; none of the three
            // members has a setter.
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743809)]
        double Dispersion {
            [DispId(1610743809)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743810)]
        bool SlitInFocus {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Has the same three getters in the same order. Because this interface is IUnknown-based,
    /// declaration order fixes the vtable slots, so members must not be reordered or inserted.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D7D44964-9533-4CAF-B0E7-564686D4E176")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)))]
    public interface IEnergyFilterDispersion2 {
        
        [DispId(1610678272)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678273)]
        double Dispersion {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678274)]
        bool SlitInFocus {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
