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
    /// Declares a dual COM interface for a bitmap pattern that builds on IPatternRectangleBase and
    /// adds a Clone call. It has no InterfaceType attribute, so the runtime treats it as dual:
    /// managed calls use the vtable and late-bound callers use DispId 18.
    /// </summary>
    [ComImport, Guid("F5873D73-800D-421A-8A7B-1888845398EF"), TypeLibType(4160)]
    public interface IPatternBitmap : IPatternRectangleBase {
        /// <summary>
        /// The result comes back as an interface pointer typed as IPatternShape, so using bitmap
        /// members needs a cast, which performs QueryInterface and fails if the object does not
        /// support IPatternBitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
