/*
 * Declares a one-method COM interface whose DumpEvents call returns a BSTR, marshaled into a .NET
 * string.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9F1CCA32-844D-4257-936B-30F831BD6CF0"), TypeLibType((short) 0x1040)]
    public interface IViewServer3Test
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string DumpEvents();
    }
}
