/*
 * Declares the dispinterface used to signal that an enDBBeamType value changed, together with a
 * delegate of the same shape. Notifications arrive through IDispatch::Invoke using DispId 1, and
 * the new value is passed by value as its integer form.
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
    /// Kept out of COM by ComVisible(false), this delegate must mirror OnValueChanged exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterDBBeamTypeEvents_OnValueChangedEventHandler([In] enDBBeamType newValue);

    [Guid("D02D6789-EC55-4D7A-92C6-7428594C2957"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(4096)]
    public interface IParameterDBBeamTypeEvents {
        /// <summary>
        /// DispId 1 must match what the source invokes, or the change is never delivered here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] enDBBeamType newValue);
    }
}
