/*
 * Pairs a managed delegate with a dispinterface that reports a new enParameterAreaCalculation
 * value. The native source raises the change by calling OnValueChanged through IDispatch with
 * DispId 1, and the delegate has the same signature so a handler can receive the identical
 * argument.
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
    /// ComVisible(false) hides this delegate from COM, and its signature must stay identical to
    /// OnValueChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterAreaCalculationEvents_OnValueChangedEventHandler([In] enParameterAreaCalculation newValue);

    [Guid("BECEF4F0-6DCB-476F-B52B-993E7795B788"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IParameterAreaCalculationEvents {
        /// <summary>
        /// The enum arrives as its underlying integer, so values with no declared member are passed
        /// through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] enParameterAreaCalculation newValue);
    }
}
