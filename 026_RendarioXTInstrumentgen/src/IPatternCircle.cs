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
    /// Declares a dual COM interface for a circle pattern that extends IPatternShape with a Clone
    /// call. With no InterfaceType attribute it is treated as dual, so managed calls go through the
    /// vtable while late-bound callers reach Clone by DispId 18.
    /// </summary>
    [Guid("7EC0E919-B356-4AA1-ADD0-F25B42322656"), ComImport, TypeLibType(4160)]
    public interface IPatternCircle : IPatternShape {
        /// <summary>
        /// Returns an interface pointer typed as the base IPatternShape, so getting back to
        /// IPatternCircle needs a cast, which performs QueryInterface on the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
