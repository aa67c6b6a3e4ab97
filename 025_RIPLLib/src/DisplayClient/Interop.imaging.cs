/*
 * Declares the two COM interfaces for writing AVI files: IAVICreator offers SelectCompressor and a
 * Create call that takes a LayerMgr, a file name, fps and optional bits, width and height, and
 * returns an IAVIWriter exposing WriteFrame and Close.
 */
namespace DisplayClient
{
    using CommonImaging;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(4160), Guid("C12A5D0F-BF38-4A0A-980C-614B54876455")]
    public interface IAVICreator
    {
        [DispId(0x60020002)]
        void SelectCompressor();
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAVIWriter Create([In, MarshalAs(UnmanagedType.Interface)] LayerMgr pIMgr, [In, MarshalAs(UnmanagedType.BStr)] string file, [In] int fps, [In] int bits = 0x18, [In] int width = 0, [In] int height = 0);
    }

    [ComImport, TypeLibType(4160), Guid("0552CDD0-2B93-486B-AED0-7939A49C2EDF")]
    public interface IAVIWriter
    {
        [DispId(0x60020000)]
        void WriteFrame();
        [DispId(0x60020001)]
        void Close();
    }
}
