/*
 * COM interface for a result produced later: read Progress, poll Ready or call Cancel, or block in
 * Wait, whose VARIANT result is marshaled to object.
 */
namespace CommonImaging
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BA24F94E-D942-41D3-A9E3-D5641677C26C"), TypeLibType(4288)]
    public interface IFutureResult
    {
        [DispId(0x60020000)]
        double Progress { get; }
        [DispId(0x60020001)]
        void Cancel();
        [DispId(0x60020002)]
        bool Ready { get; }
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Wait();
    }
}
