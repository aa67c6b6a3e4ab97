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
    /// Declares a dual COM interface for a cleaning cross-section pattern based on
    /// IPatternRectangleBase, adding only Clone. Lacking an InterfaceType attribute, it is treated
    /// as dual, so managed code binds through the vtable and late-bound clients through DispId 18.
    /// </summary>
    [TypeLibType(4160), Guid("3A2F8EAE-9952-4C58-B96E-C5767F4BC11D"), ComImport]
    public interface IPatternCleaningCrossSection : IPatternRectangleBase {
        /// <summary>
        /// The copy is returned as an IPatternShape interface pointer, so reaching this interface
        /// again needs a cast, and that cast calls QueryInterface on the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
