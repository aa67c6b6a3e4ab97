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
    /// Defines the dispatch sink through which a cleaning cross-section pattern reports failures
    /// and state changes, plus a managed delegate for each callback. The source raises them through
    /// IDispatch with DispIds 1 and 2, and the parameters arrive by value exactly as the source
    /// sends them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AB776EA9-44C0-4475-A2F3-2DED17689AC8"), ComImport, TypeLibType(4096)]
    public interface IPatternCleaningCrossSectionEvents {
        /// <summary>
        /// MarshalAs(Error) treats the int as an HRESULT, so failure codes with the top bit set
        /// appear as negative numbers.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([MarshalAs(UnmanagedType.Error), In] int Error);
        /// <summary>
        /// DispId 2 binds this callback, and the state enum crosses as its integer value with no
        /// range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnStateChanged([In] enPatternState State);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM, and it repeats OnError's HRESULT marshaling
    /// so the same error value reaches handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.Error), In] int Error);

    /// <summary>
    /// Matches OnStateChanged parameter for parameter and is hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionEvents_OnStateChangedEventHandler([In] enPatternState State);
}
