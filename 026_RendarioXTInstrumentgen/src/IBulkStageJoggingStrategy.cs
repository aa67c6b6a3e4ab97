/*
 * Extends IJoggingStrategy with two read-write bool switches for a bulk stage, UseZYLink and
 * CompucentricRotationWithAxisT. InterfaceType(1) is InterfaceIsIUnknown, so each accessor is a
 * vtable slot, and the get-then-set order inside each property must stay as declared.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(256))), Guid("b909e310-839e-4aa5-a54b-9836420cbf2b")]
    [InterfaceType(1)]
    [ComImport()]
    public interface IBulkStageJoggingStrategy : Rendario.XT.Instrument.gen.IJoggingStrategy
    {
        
        [DispId(1610743808)]
        bool UseZYLink {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1610743810)]
        bool CompucentricRotationWithAxisT {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }
}
