/*
 * Declares a read-only COM dual interface for a sharpness result. It holds a pyramid count, a
 * SAFEARRAY of doubles and one aggregate double.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("374BC0CB-477D-41B8-94B5-60448B949950"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), ComImport]
    public interface IPyramidSharpnessResult
    {
        [DispId(0x60020000)]
        int NumberOfPyramids { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The VT_R8 subtype means the returned Array holds doubles, arriving as a managed Array
        /// rather than a typed double[].
        /// </summary>
        [DispId(0x60020001)]
        Array SharpnessArray { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }

        [DispId(0x60020002)]
        double AggregateSharpness { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
