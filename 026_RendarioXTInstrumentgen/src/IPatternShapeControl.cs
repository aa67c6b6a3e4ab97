/*
 * Gives access to the data behind pattern shapes: position data for a given image resolution,
 * replaceable pattern position data, a gas setpoint, an exclusion-zone flag and the pattern board
 * resolution as a plain integer. The interface is IUnknown-based, so each accessor binds to a
 * fixed vtable slot in declaration order.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Rendario.XT.Imaging.gen;
    using Rendario.XT.Common.gen;
    using Rendario.XT.Imaging.gen.CompositeImage;
    
    
    [TypeLibType(((short)(256)))]
    [Guid("598F7887-E15D-4C5F-BBB1-936C5F227486")]
    [InterfaceType(((short)(1)))]
    [ComImport()]
    public interface IPatternShapeControl {
        
        /// <summary>
        /// IndexerName renames the C# indexer so that COM sees a property called ImageData with two
        /// int arguments. A read such as shape[1024, 768] passes those two resolutions and gets
        /// back a PatternImagePositionData interface.
        /// </summary>
        [DispId(1)]
        [IndexerName("ImageData")]
        PatternImagePositionData this[[In()] int imageResolutionX, [In()] int imageResolutionY] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        PatternPositionData PatternData {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter takes an interface pointer. The get and set take two consecutive vtable
            // slots, so removing either one would shift every later member.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(3)]
        ParameterString GasSetpoint {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        int PatternBoardResolution {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(5)]
        ParameterBoolean ExclusionZone {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }
}
