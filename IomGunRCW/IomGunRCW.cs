namespace IomGunRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The electron source, as the column hands it out; no member of it shows in the callers, and
    /// its Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ISource
    {
    }
}
