/*
 * Defines the dispatch sink for a change of enEndpointDetectionEndpointType plus a delegate with
 * the same parameter. Calls come through IDispatch::Invoke using DispId 1, and the new value is
 * passed by value as its underlying integer.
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

    [Guid("FA1A9A1D-C802-46DA-B312-A2E47D8D5EFB"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IParameterEndpointTypeEvents {
        /// <summary>
        /// Renumbering DispId 1 would break delivery, because the source finds the method by that
        /// number.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enEndpointDetectionEndpointType newValue);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM, and it must keep OnValueChanged's parameter
    /// list.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterEndpointTypeEvents_OnValueChangedEventHandler([In] enEndpointDetectionEndpointType newValue);
}
