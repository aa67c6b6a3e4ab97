/*
 * Declares the dispatch sink and a matching delegate for a change in
 * enParameterRectangularScanDirection. The source raises it with IDispatch::Invoke on DispId 1 and
 * passes the direction by value as an integer, so undeclared values reach handlers unchanged.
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
    /// Hidden from COM by ComVisible(false), this delegate must keep the same parameter type as
    /// OnValueChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterRectangularScanDirectionEvents_OnValueChangedEventHandler([In] enParameterRectangularScanDirection newValue);

    [Guid("88A7C97D-AFD9-4E6E-85F6-E91106020F99"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IParameterRectangularScanDirectionEvents {
        /// <summary>
        /// Found by DispId 1 at call time; member order in this interface has no effect on
        /// delivery.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enParameterRectangularScanDirection newValue);
    }
}
