/*
 * Defines the dispatch sink that reports a changed integer value, next to a delegate with the same
 * parameter. The source invokes OnValueChanged by DispId 1, so the integer it passes reaches the
 * sink exactly as sent, with no translation.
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

    [Guid("61A9982A-0007-4679-9F25-F420AFFD4A71"), ComImport, TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IParameterAxesMask2Events {
        /// <summary>
        /// Only the DispId and the single int parameter have to match the source's Invoke call;
        /// renaming the method is harmless.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnValueChanged([In] int newValue);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM, and it must mirror OnValueChanged's
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterAxesMask2Events_OnValueChangedEventHandler([In] int newValue);
}
