/*
 * Declares the COM interface of a proxy that is connected to a machine given by name and later
 * disconnected. It is IUnknown-based, so calls go straight through the native vtable, and Connect
 * and Disconnect must keep this order to reach the right slots.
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

    [TypeLibType(256), Guid("9ACB5961-CA6B-4649-9171-19EB5A26DE31"), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectmodelServiceObjectProxy {
        /// <summary>
        /// Machine is marshaled as a BSTR for the call, and a null string arrives as a null BSTR. A
        /// failing HRESULT from either method is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string Machine);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }
}
