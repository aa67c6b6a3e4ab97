/*
 * Declares a dual COM interface over an integer parameter that reads and writes the whole value,
 * reads a separate mask integer and queries a single axis by enAxisMaskType. It has no
 * InterfaceType attribute, so the runtime treats it as dual: managed calls bind through the vtable
 * in declaration order, while late-bound clients use the DispIds.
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

    [TypeLibType(4160), ComImport, Guid("73DCDE74-A664-4DE2-AE67-0D69435D8D64")]
    public interface IParameterAxesMask2 {
        /// <summary>
        /// Not PreserveSig, so the native retval becomes the int result and a failing HRESULT
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        int GetValue();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] int Value);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        int GetMask();
        /// <summary>
        /// The axis is sent as its underlying integer, and out-of-range enum values are not
        /// rejected on the managed side.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAxesValue([In] enAxisMaskType Axis);
    }
}
