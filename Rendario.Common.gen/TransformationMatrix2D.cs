namespace Rendario.Common.gen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A 2D transformation matrix as the instrument's COM interfaces pass it (stigmator and
    /// beam-shift conversions, the scan range). No member of it shows in the callers.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformationMatrix2D
    {
    }

    /// <summary>
    /// The class interface, the type the COM properties carry.
    /// </summary>
    public interface TransformationMatrix2D : ITransformationMatrix2D
    {
    }
}
