using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Interface.Interface
{
    /// <summary>A magnification of the projection table: its number, nominal value and range.</summary>
    public interface IMagnification
    {
        uint Index { get; }

        double NominalMagnification { get; }

        Omp.Interface.OpticalSubMode OpticalSubMode { get; }

        ObjectiveLensMode ObjectiveLensMode { get; }
    }

    /// <summary>A camera length of the projection table (diffraction), in metres.</summary>
    public interface ICameraLength
    {
        uint Index { get; }

        ObjectiveLensMode ObjectiveLensMode { get; }

        double NominalCameraLength { get; }

        double DisplayValue { get; }

        bool IsCalibrated { get; }

        double CalibratedCameraLength { get; }

        double DiffractionPatternRotation { get; }
    }

    /// <summary>The fixed alignments of the magnification and diffraction ranges.</summary>
    public interface IProjectionAlignments
    {
    }
}
