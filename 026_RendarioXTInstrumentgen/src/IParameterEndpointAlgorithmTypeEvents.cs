/*
 * Defines the dispatch sink for changes to an enEndpointDetectionAlgorithmType value, along with a
 * matching managed delegate. The source calls OnValueChanged via IDispatch with DispId 1, and the
 * enum arrives as its underlying integer, so undeclared values reach handlers unchanged.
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
    /// ComVisible(false) hides the delegate from COM, and its parameter must stay the same type as
    /// OnValueChanged's.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterEndpointAlgorithmTypeEvents_OnValueChangedEventHandler([In] enEndpointDetectionAlgorithmType newValue);

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("789F8F8C-9DBF-408A-A2DB-7FF4C4B9EC23"), ComImport, TypeLibType(4096)]
    public interface IParameterEndpointAlgorithmTypeEvents {
        /// <summary>
        /// Bound by DispId 1 rather than by vtable position, so member order here does not affect
        /// delivery.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enEndpointDetectionAlgorithmType newValue);
    }
}
