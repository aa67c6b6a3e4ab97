/*
 * Declares a COM interface with a read-only input count and a readable and writable selected
 * input, both unsigned 32-bit values.
 */
namespace HalPIABrickLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("58386356-E24B-4912-8C76-39DE6686EC60")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalPIAChannelMultiplexer {
        [DispId(1610678272)]
        uint InputCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678273)]
        uint SelectedInput {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter's value is passed inbound only. A negative number cannot be expressed
            // because the type is uint.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
