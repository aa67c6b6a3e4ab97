/*
 * Pairs a managed delegate with a dispinterface through which an object announces a new
 * enParameterCircularScanType. The callback is dispatched by DispId 1 through IDispatch, and the
 * enum crosses as its underlying integer without any range check.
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

    /// <summary>
    /// ComVisible(false) keeps the delegate off COM, and its signature must equal OnValueChanged's
    /// so one handler fits both.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterCircularScanTypeEvents_OnValueChangedEventHandler([In] enParameterCircularScanType newValue);

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("44F9CB09-2657-46A8-BFB9-0CB937B32C75"), ComImport, TypeLibType(4096)]
    public interface IParameterCircularScanTypeEvents {
        /// <summary>
        /// The source locates this method by DispId 1 alone, so the name carries no weight in
        /// delivery.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] enParameterCircularScanType newValue);
    }
}
