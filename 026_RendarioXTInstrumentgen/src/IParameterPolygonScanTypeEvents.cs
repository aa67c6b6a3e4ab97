/*
 * Defines a delegate and a dispinterface through which an object announces a new
 * enParameterPolygonScanType. Notification uses IDispatch with DispId 1, and the enum crosses as
 * its integer value with no managed range check.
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
    /// ComVisible(false) hides the delegate from COM, and its parameter must stay identical to
    /// OnValueChanged's.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterPolygonScanTypeEvents_OnValueChangedEventHandler([In] enParameterPolygonScanType newValue);

    [Guid("D38173BB-3C67-4434-8800-71BED02650AF"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096)]
    public interface IParameterPolygonScanTypeEvents {
        /// <summary>
        /// Matched by DispId 1 rather than by slot, so only the number and parameter type must
        /// agree with the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] enParameterPolygonScanType newValue);
    }
}
