/*
 * Defines a delegate and a dispatch-only sink for a change in enParameterCircularScanDirection.
 * The source raises the change through IDispatch::Invoke with DispId 1, passing the new direction
 * as its integer value, and the delegate offers the same signature to managed handlers.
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
    /// Not exposed to COM because of ComVisible(false); its parameter list has to stay in step with
    /// OnValueChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterCircularScanDirectionEvents_OnValueChangedEventHandler([In] enParameterCircularScanDirection newValue);

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), Guid("C6E69B5D-6F91-4322-BB11-C55A9D02858E"), ComImport]
    public interface IParameterCircularScanDirectionEvents {
        /// <summary>
        /// Dispatch is by DispId 1 rather than by vtable slot, so changing that number stops the
        /// event from arriving.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enParameterCircularScanDirection newValue);
    }
}
