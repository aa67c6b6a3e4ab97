/*
 * Declares a COM dual interface whose single member, Cancel, takes and returns nothing. Late-bound
 * callers reach it through DispId 0x6002000E.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B72212E6-F212-428C-855E-570D0A6C1305"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), ComImport]
    public interface IRIPL2
    {
        [DispId(0x6002000E), MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
    }
}
