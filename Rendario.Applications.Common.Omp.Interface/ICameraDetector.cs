using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;
using Rendario.Applications.Common.Types;
using Rendario.Imaging;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>A camera: it takes images with acquisition parameters that it hands out.</summary>
    public interface ICameraDetector : IDetector
    {
        /// <summary>The camera's default parameters, to change and pass to <see cref="AcquireImage"/>.</summary>
        ICameraAcqParams GetDefaultAcqParams();

        /// <summary>Takes one image.</summary>
        RawImageResult AcquireImage(ICameraAcqParams acqParams);

        CameraAcquisitionState AcquisitionState { get; }

        ICameraProperties Properties { get; }

        bool IsInserted { get; }

        void Insert();

        void Retract();

        CameraLocation Location { get; }

        bool SupportsCompression { get; }

        bool IsAlignIntegratedImageSupported { get; }
    }

    /// <summary>What a camera is doing.</summary>
    public enum CameraAcquisitionState
    {
        Idle,
        Acquiring,
        ContinuousAcquisition
    }

    /// <summary>Where a camera sits: in the column, or behind the energy filter.</summary>
    public enum CameraLocation
    {
        Column,
        EnergyFilter
    }

    /// <summary>The fixed properties of a camera.</summary>
    public interface ICameraProperties
    {
        /// <summary>Whether the camera can be inserted into and retracted from the beam.</summary>
        bool Insertable { get; }
    }

    /// <summary>An image a camera took.</summary>
    public class RawImageResult
    {
        public RawImageResult(RawImage rawImage)
        {
            RawImage = rawImage;
        }

        public RawImage RawImage { get; }
    }

    /// <summary>A size in pixels (a scan size, a binning): X by Y.</summary>
    public interface IResolution
    {
        uint X { get; }

        uint Y { get; }
    }

    /// <inheritdoc cref="IResolution"/>
    public class Resolution : IResolution
    {
        public Resolution(uint x, uint y)
        {
            X = x;
            Y = y;
        }

        public uint X { get; }

        public uint Y { get; }
    }

    /// <summary>How a camera takes an image: exposure and readout.</summary>
    public interface ICameraAcqParams
    {
        ICameraExposureParams Exposure { get; }

        ICameraReadoutParams Readout { get; }

        /// <summary>Takes the settings stored in a preset.</summary>
        void FromSharedAcquisition(Acquisition acqusitionSettings);

        /// <summary>The settings as they are stored in a preset.</summary>
        Acquisition ToSharedAcquisition();
    }

    public interface ICameraExposureParams
    {
        /// <summary>The exposure time in seconds.</summary>
        double ExposureTime { get; set; }
    }

    /// <summary>The part of the sensor read out and its binning; the image is Area's size divided by the binning.</summary>
    public interface ICameraReadoutParams
    {
        Rectangle MaxArea { get; }

        Rectangle Area { get; set; }

        IResolution Binning { get; set; }
    }

    /// <summary>A camera with a continuous (live) acquisition.</summary>
    public interface ICetaCameraDetector : ICameraDetector
    {
        /// <summary>Starts the live acquisition; returns the image that is updated with each frame.</summary>
        RawImage StartContinuousAcquisition(ICameraAcqParams acqParams, long integrationCount);

        void StopContinuousAcquisition();

        void ReviseParametersForContinuousAcquisition(ICetaAcqParams acqParameters);
    }

    public interface ICetaAcqParams : ICameraAcqParams
    {
    }

    /// <summary>The kinds of Falcon cameras.</summary>
    public enum FalconEcCameraDetectorType
    {
        Falcon3EC,
        ElectronCounting
    }

    /// <summary>A direct electron detector of the Falcon family, which records dose fractions.</summary>
    public interface IFalconECCameraDetector : ICameraDetector
    {
        FalconEcCameraDetectorType CameraType { get; }

        int NumberOfFrames { get; }

        int MaximumNumberOfDoseFractions { get; }

        double FrameTime { get; }

        double OptimalECDoseRate { get; }

        int ReviseContextAndGetNumberOfFrames(IFalconECAcqParams acqParams);

        bool SupportsEquidistantFractionation { get; }

        bool SupportsVaridistantFractionation { get; }

        bool SupportsEerFractionation { get; }

        int MultiplierForAlignedFractions { get; }

        bool IsLinearModeSupported { get; }

        double DoseRateMeterCoefficient { get; }

        bool SupportsOptimalConversionRange { get; }

        RangeData<double> OptimalConversionRange { get; }

        void SaveIntermediateImagesDefinition(ISubFrameParams subframeParams);

        string IntermediateImagesStorageLocation { get; set; }

        SetupVerResult VerifyFractions(ICameraAcqParams acqParams, out IVaridistantFractionation varidistantFractionation);

        RawImageResult AcquirePreviewImage(ICameraAcqParams acqParams);
    }

    /// <summary>Parameters of a camera that counts electrons.</summary>
    public interface ICountingParams
    {
        bool ElectronCounting { get; set; }

        int StoredSuperResolutionFactor { get; set; }
    }

    /// <summary>Parameters of a camera that records the exposure as fractions.</summary>
    public interface IFractionatingParams
    {
        IFractionationType FractionationType { get; set; }

        IImageStorageParameters FractionStorageParameters { get; set; }

        IImageStorageParameters IntegratedImageStorageParameters { get; set; }

        bool AlignIntegratedImage { get; set; }

        int NumberOfFrames { get; }

        int GetNumberOfFrames();
    }

    /// <summary>Parameters of a Falcon acquisition with its dose fractions.</summary>
    public interface IFalconAcqParams : ICameraAcqParams
    {
        ISubFrameParams SubFrameParams { get; }
    }

    /// <summary>How the frames of an exposure are grouped into dose fractions.</summary>
    public interface ISubFrameParams
    {
        IEnumerable<IDoseFraction> DoseFractions { get; }
    }

    public interface IDoseFraction
    {
    }

    /// <summary>How an exposure is split into fractions (equidistant, varidistant, EER).</summary>
    public interface IFractionationType
    {
    }

    public interface IVaridistantFractionation : IFractionationType
    {
    }

    /// <summary>Where and how images of an acquisition are stored.</summary>
    public interface IImageStorageParameters
    {
    }

    /// <summary>The intermediate images (frames) of a Falcon acquisition.</summary>
    public interface IFalconFramesManager
    {
        void Prepare(ISubFrameParams subFrameParams);

        void Start();

        void Finish();

        IFalconRawImageSet GetIntermediateImages();

        double FrameTime { get; set; }

        int MaxIntermediateImages { get; set; }

        string StorageFolder { get; set; }

        bool IntermediateImagesEnabled { get; set; }

        void StoreIntermediateImagesDefinitions(ISubFrameParams subFrameParams);
    }

    /// <summary>A set of intermediate images.</summary>
    public interface IFalconRawImageSet
    {
    }

    /// <summary>The camera on the fluorescent screen.</summary>
    public interface IFluCamDetector : ICameraDetector
    {
        double ExposureTime { get; set; }

        double ExposureTimeMin { get; }

        double ExposureTimeMax { get; }

        double Gain { get; set; }

        double GainMin { get; }

        double GainMax { get; }

        IFluCamSettings[] SensitivityTable { get; }

        FluCamModelType FluCamType { get; }

        IFlucamAcqParams GetDefaultFluCamAcqParams();
    }

    /// <summary>The fluorescent-screen camera as a camera with a live acquisition.</summary>
    public interface IFluCamCameraDetector : IFluCamDetector
    {
        RawImage StartContinuousAcquisition(ICameraAcqParams acqParams, long integrationCount);

        void StopContinuousAcquisition();
    }

    public interface IFluCamSettings
    {
    }

    public enum FluCamModelType
    {
        Light,
        Standard
    }

    public enum FlucamCorrectionMode
    {
        None,
        Dark,
        DarkAndGain
    }

    /// <summary>Parameters of a fluorescent-screen camera acquisition.</summary>
    public interface IFlucamAcqParams : ICameraAcqParams
    {
        IFluCamDetector FluCamDetector { get; }

        IResolution Binning { get; set; }

        double ExposureTime { get; set; }

        double Gain { get; set; }

        bool DualExposure { get; set; }

        double ExposureTime2nd { get; set; }

        double DualExposureCorrection { get; set; }

        FlucamCorrectionMode CorrectionMode { get; set; }
    }
}
