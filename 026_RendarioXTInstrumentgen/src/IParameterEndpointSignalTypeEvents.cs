/*
 * Declares a delegate and a dispinterface through which an enEndpointDetectionSignalType change is
 * reported. The source raises it with IDispatch::Invoke on DispId 1, and the enum is marshaled as
 * its integer value with no check against its declared members.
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
    /// ComVisible(false) excludes the delegate from COM, and its signature is kept equal to
    /// OnValueChanged's.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterEndpointSignalTypeEvents_OnValueChangedEventHandler([In] enEndpointDetectionSignalType newValue);

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("ED24B9F2-B3A2-4981-8B9E-8B8B6F8218B8"), TypeLibType(4096)]
    public interface IParameterEndpointSignalTypeEvents {
        /// <summary>
        /// Only DispId 1 and the parameter type must agree with the source, and the method name is
        /// free to change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] enEndpointDetectionSignalType newValue);
    }
}
