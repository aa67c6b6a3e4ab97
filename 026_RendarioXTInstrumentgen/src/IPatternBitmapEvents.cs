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
    /// Defines the dispatch sink through which a bitmap pattern reports errors and state changes,
    /// plus a delegate for each callback. The source invokes them by DispIds 1 and 2 through
    /// IDispatch, so those numbers and the parameter types must stay as declared.
    /// </summary>
    [TypeLibType(4096), Guid("381496AC-59CD-42A7-88EA-4FFC4E9895A1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IPatternBitmapEvents {
        /// <summary>
        /// MarshalAs(Error) carries the value as a 32-bit HRESULT, so a failure code with its high
        /// bit set arrives here as a negative int.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        /// <summary>
        /// The state is sent as its underlying integer, and values outside enPatternState's
        /// declared members are not rejected.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In] enPatternState State);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM, and it repeats the HRESULT marshaling of
    /// OnError so both read the same code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternBitmapEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    /// <summary>
    /// Mirrors OnStateChanged and is likewise hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternBitmapEvents_OnStateChangedEventHandler([In] enPatternState State);
}
