namespace IomAcquisitionStemRCW
{
    using System;
    using System.Runtime.InteropServices;
    using Rendario.Common.gen;

    /// <summary>
    /// A STEM detector of the instrument's list: whether it is available, its name, its gain and
    /// offset within their ranges, and switching it on and off. Only the members the callers use;
    /// the Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStemDetector
    {
        bool IsAvailable();

        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        double Gain { get; [param: In] set; }

        double Offset { get; [param: In] set; }

        RangeFloat GainRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        RangeFloat OffsetRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool Enabled { get; [param: In] set; }
    }
}
