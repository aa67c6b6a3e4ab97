/*
 * Declares the dispinterface that signals a changed enParameterScanDirection, plus a delegate of
 * the same shape. The source calls OnValueChanged through IDispatch::Invoke with DispId 1, passing
 * the new direction as its underlying integer value.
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

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5449BDEB-E68C-40CE-B2FC-EB88B9C96873"), TypeLibType(4096), ComImport]
    public interface IParameterScanDirectionEvents {
        /// <summary>
        /// Only the DispId and parameter type tie this method to the source, so the name can change
        /// freely.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] enParameterScanDirection newValue);
    }

    /// <summary>
    /// ComVisible(false) hides this delegate from COM, and it has to keep OnValueChanged's
    /// parameter list.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterScanDirectionEvents_OnValueChangedEventHandler([In] enParameterScanDirection newValue);
}
