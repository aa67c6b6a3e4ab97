/*
 * Holds integer X, Y and Z values, each readable and writable.
 */
namespace Maps.Analytics.Velox.Interface.Dataset
{
    public interface IVeloxAcquisitionParameters
    {
        int X { get; set; }

        int Y { get; set; }

        int Z { get; set; }
    }
}
