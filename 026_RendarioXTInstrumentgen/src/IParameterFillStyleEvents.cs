/*
 * Pairs a managed delegate with the dispinterface that reports a changed enParameterFillStyle. The
 * native side invokes OnValueChanged by DispId 1 through IDispatch, and the enum arrives as an
 * integer that is not validated against its declared members.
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
    /// Not visible to COM because of ComVisible(false), and its signature has to match
    /// OnValueChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterFillStyleEvents_OnValueChangedEventHandler([In] enParameterFillStyle newValue);

    [TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("D76CC146-5675-4C13-88CB-4DBCF9877743")]
    public interface IParameterFillStyleEvents {
        /// <summary>
        /// Delivery depends on DispId 1 matching the source; member order and naming play no part.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enParameterFillStyle newValue);
    }
}
