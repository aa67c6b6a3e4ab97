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

    /// <summary>
    /// Defines the dispatch sink through which a circle pattern reports an error code or a new
    /// enPatternState, with a delegate for each. The source uses IDispatch::Invoke with DispIds 1
    /// and 2, so declaration order is irrelevant but those numbers must match.
    /// </summary>
    [Guid("8672B76C-CDC1-4810-9D69-D21BC6CDB5B6"), ComImport, TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPatternCircleEvents {
        /// <summary>
        /// The Error value is marshaled as an HRESULT; a negative int means the failure bit is set,
        /// while zero or a positive value has it clear.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([MarshalAs(UnmanagedType.Error), In] int Error);
        /// <summary>
        /// enPatternState is sent as its integer value, so undeclared values pass through to
        /// handlers unchanged.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In] enPatternState State);
    }

    /// <summary>
    /// ComVisible(false) hides this delegate from COM, and it keeps OnError's HRESULT marshaling so
    /// handlers see the same int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternCircleEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    /// <summary>
    /// Has the same signature as OnStateChanged and is excluded from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternCircleEvents_OnStateChangedEventHandler([In] enPatternState State);
}
