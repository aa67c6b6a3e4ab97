/*
 * Declares an IUnknown-based COM interface with one call, which asks the native object to
 * normalize according to an enNormalizationID sent as its underlying integer.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(256), Guid("CA3B5E9B-7FD5-4C74-8E74-80CA18C12999"), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INormalization {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Normalize([In] enNormalizationID Type);
    }
}
