/*
 * Declares the dispatch sink for a position parameter, with one callback for a value change and
 * one for an access change, plus a delegate for each. The source invokes them by DispIds 1 and 10,
 * so the numbering, not the order of declaration, binds each call.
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
    /// ComVisible(false) keeps this delegate out of COM, and it mirrors OnAccessibleChanged's
    /// single enAccessType parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterPositionEvents_OnAccessibleChangedEventHandler([In] enAccessType AccessType);

    /// <summary>
    /// Takes no arguments, like OnValueChanged, so a handler learns only that the value changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterPositionEvents_OnValueChangedEventHandler();

    [Guid("7051A98D-6EA2-4702-9ECF-EB2BEE513C02"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IParameterPositionEvents {
        /// <summary>
        /// No value is passed, so a handler that needs the new position must obtain it elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void OnAccessibleChanged([In] enAccessType AccessType);
    }
}
