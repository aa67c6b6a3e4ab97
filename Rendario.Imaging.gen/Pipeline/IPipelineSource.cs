namespace Rendario.Imaging.gen.Pipeline
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The output of an acquisition (a detector's or a segment's) as a source of the imaging
    /// pipeline. It comes back as a COM interface; no member of it shows in the callers, and its Guid
    /// does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPipelineSource
    {
    }
}
