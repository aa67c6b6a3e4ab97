/*
 * Defines a delegate and a dispinterface through which a new enParameterRectangularScanType is
 * announced. Calls come through IDispatch with DispId 1, and the enum is marshaled as its
 * underlying integer with no managed check.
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
    /// ComVisible(false) keeps the delegate off COM, and its signature must match OnValueChanged so
    /// one handler serves both.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterRectangularScanTypeEvents_OnValueChangedEventHandler([In] enParameterRectangularScanType newValue);

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), Guid("627B6643-E9D6-436E-93CA-8C911F92F255"), ComImport]
    public interface IParameterRectangularScanTypeEvents {
        /// <summary>
        /// DispId 1 must match what the source invokes, or the notification is lost.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enParameterRectangularScanType newValue);
    }
}
