/*
 * Defines the dispatch-only sink through which a probe object reports state changes, plus a
 * delegate of the same shape for managed handlers. The source calls it through IDispatch::Invoke,
 * so the DispId and parameter types matter and member order does not.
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

    [Guid("D86DCC6C-25BA-4AF3-8192-AD186CD067D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), ComImport]
    public interface IOmniProbeEvents {
        /// <summary>
        /// DispId 1 is the identifier the source invokes, so renumbering it breaks delivery even if
        /// the name stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnStateChanged([In] enOmniProbeState enProbeState);
    }

    /// <summary>
    /// Matches OnStateChanged's parameters, and ComVisible(false) keeps the delegate out of COM
    /// exposure.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOmniProbeEvents_OnStateChangedEventHandler([In] enOmniProbeState enProbeState);
}
