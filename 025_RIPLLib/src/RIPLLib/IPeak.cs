/*
 * Declares a read-only COM dual interface for one peak, with a floating-point position and a
 * double value, both read through getters on the native object.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("02DCADA1-7961-499F-ABC9-AA04A15BFB88")]
    public interface IPeak
    {
        [DispId(0x60020000)]
        CommonImaging.CoordinateFloat Position { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020001)]
        double Value { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
