using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;

namespace Maps.Plugins.DataDescriptions
{
    /// <summary>
    /// A field of view in the plugin value types: its centre X and Y, its size, the angle of the
    /// rectangle and the scan rotation. A new instance is all zero.
    /// </summary>
    public class FovRectangle : IFovRectangle
    {
        public LengthValue X { get; set; }

        public LengthValue Y { get; set; }

        public LengthValue Width { get; set; }

        public LengthValue Height { get; set; }

        public AngleValue Angle { get; set; }

        public AngleValue RotationAngle { get; set; }
    }
}
