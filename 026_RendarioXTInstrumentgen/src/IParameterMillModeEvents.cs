/*
 * Declares the dispatch sink and a same-shaped delegate for a changed enParameterMillMode. The
 * source calls through IDispatch::Invoke with DispId 1, and the mode is passed by value as its
 * underlying integer, so any integer the source sends is accepted.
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
    /// ComVisible(false) keeps this delegate out of COM, and it must match OnValueChanged parameter
    /// for parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterMillModeEvents_OnValueChangedEventHandler([In] enParameterMillMode newValue);

    [ComImport, Guid("8E7400A5-E470-44E3-8E12-C8EEBFDB54BD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096)]
    public interface IParameterMillModeEvents {
        /// <summary>
        /// The source finds this method by DispId 1, so changing that number silences the event.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enParameterMillMode newValue);
    }
}
