/*
 * Describes one position together with its source coordinate system and view, plus the target
 * system and view to convert it to.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// With 8-byte packing, the 48-byte Coordinates value comes first and fromCoordinates follows
    /// at offset 48.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct ConvertPositionParameters
    {
        public Coordinates fromPosition;
        public CoordinateSystemType fromCoordinates;
        public NavigationViewType fromView;
        public CoordinateSystemType toCoordinates;
        public NavigationViewType toView;
    }
}
