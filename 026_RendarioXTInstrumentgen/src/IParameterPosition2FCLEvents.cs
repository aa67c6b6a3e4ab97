/*
 * Defines a dispatch sink whose two callbacks each carry an event ID and a data integer, one
 * reporting a value change and one an accessibility change. The source picks the callback by
 * DispId, 1 or 10, so the gap between the numbers is harmless.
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

    [ComImport, Guid("73CF0D84-5128-43A8-AD31-EF9092E58474"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IParameterPosition2FCLEvents {
        /// <summary>
        /// Both integers pass through unchanged, and this interface itself gives no meaning to
        /// particular nEventID or nData values.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged(int nEventID, int nData);
        /// <summary>
        /// DispId 10 must match the source's Invoke call, whatever the method is named.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void OnAccessibleChanged(int nEventID, int nData);
    }
}
