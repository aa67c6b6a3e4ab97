/*
 * Exposes selective-milling settings as parameter objects from the common namespace: an enable
 * flag, a time interval, and the minimum and maximum contrast thresholds. Only getters are
 * declared, so this interface cannot replace the parameter objects it hands out.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using Rendario.XT.Common.gen;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Flag 256 is FOleAutomation, and InterfaceType 1 makes the interface IUnknown-based. Calls
    /// therefore bind by vtable slot in declaration order, and the DispIds are not used for
    /// dispatch.
    /// </summary>
    [TypeLibType(((short)(256)))]
    [Guid("5C2B1F75-57FF-40FA-9947-293F5EBD488F")]
    [InterfaceType(((short)(1)))]
    [ComImport()]
    public interface IPatternSelectiveMilling {
        
        [DispId(1)]
        ParameterBoolean IsSelectiveMillingEnabled {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        ParameterFloat TimeIntervalBeforeAdjust {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        ParameterFloat ContrastThresholdMinimum {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        ParameterFloat ContrastThresholdMaximum {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }
}
