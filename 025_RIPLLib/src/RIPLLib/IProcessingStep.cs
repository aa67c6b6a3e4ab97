/*
 * Declares an IUnknown-based COM interface, reached only through its vtable, that exposes a single
 * read-only Value returned as a VARIANT and surfaced as object.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("43C4D830-38D4-4A5D-9327-16BFFB9F2A55"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProcessingStep
    {
        [DispId(0x60010000)]
        object Value { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
