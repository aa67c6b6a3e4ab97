namespace Rendario.Common.gen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A pair of coordinates as the instrument's COM interfaces pass it (tilts, shifts, pivot points,
    /// fields of view). The Guid does not show in the callers, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateFloat
    {
        /// <summary>
        /// Lowercase names as the callers use them.
        /// </summary>
        double x { get; set; }
        double y { get; set; }
    }

    /// <summary>
    /// The class interface of CoordinateFloatClass, the type the COM properties carry.
    /// </summary>
    public interface CoordinateFloat : ICoordinateFloat
    {
    }

    /// <summary>
    /// The coordinate object callers create with new and hand to the instrument: it holds the two
    /// values it is given.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class CoordinateFloatClass : ICoordinateFloat, CoordinateFloat
    {
        public virtual double x { get; set; }
        public virtual double y { get; set; }
    }
}
