/*
 * Declares an IUnknown-based COM interface that exposes a read-only Position value. Calls go
 * through the vtable only, so the getter's slot position is what binds it to the native method.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Buffers;
    using System.Collections.Concurrent;
    using System.ComponentModel.Design;
    using System.Diagnostics.CodeAnalysis;
    using System.IO.Ports;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using global::Rendario.Imaging.gen.RawImage;
    using global::Rendario.XT.Common.gen;
    using global::Rendario.XT.Imaging.gen.CompositeImage;
    using global::Rendario.XT.Imaging.gen.ImagePipeline;

    [TypeLibType(256), ComImport, Guid("4865E0FD-424E-4FC7-837F-E32CB2F1A5B7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IParameterPosition {
        /// <summary>
        /// The DispId plays no part in calls on this IUnknown-only interface, and a failing HRESULT
        /// from the getter is thrown as an exception.
        /// </summary>
        [DispId(0x60010000)]
        Position Value { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
