/*
 * Declares the contracts of a dose-fractionating Ceta-F detector and of the acquisition parameters
 * for it and for a Falcon EC. ICetaFAcqParams points back to its Ceta-F detector, so a parameter
 * set carries the detector whose fractionation limits and checks apply to it.
 */
using Rendario.Applications.Common.Omp.Interface.Types;

namespace Rendario.Applications.Common.Omp.Interface.Interface
{
    /// <summary>The Ceta-F: a Ceta that records dose fractions.</summary>
    public interface ICetaFCameraDetector : ICameraDetector
    {
        bool SupportsEquidistantFractionation { get; }

        bool SupportsVaridistantFractionation { get; }

        bool SupportsEerFractionation { get; }

        int MaximumNumberOfDoseFractions { get; }

        double FrameTime { get; }

        int MultiplierForAlignedFractions { get; }

        void SaveIntermediateImagesDefinition(ISubFrameParams subframeParams);

        string IntermediateImagesStorageLocation { get; set; }

        /// <summary>
        /// Reports the check as one of Ok, Revised or Invalid, and also returns a varidistant
        /// fractionation through the out parameter.
        /// </summary>
        SetupVerResult VerifyFractions(ICameraAcqParams acqParams, out IVaridistantFractionation varidistantFractionation);

        RawImageResult AcquirePreviewImage(ICameraAcqParams acqParams);

        int ReviseContextAndGetNumberOfFrames(ICetaFAcqParams acqParams);
    }

    /// <summary>Parameters of a Ceta-F acquisition.</summary>
    public interface ICetaFAcqParams : ICameraAcqParams
    {
        /// <summary>
        /// Typed to the Ceta-F contract, so code holding only the parameters can still reach the
        /// detector's limits, such as MaximumNumberOfDoseFractions.
        /// </summary>
        ICetaFCameraDetector CetaFCameraDetector { get; }

        IFractionationType FractionationType { get; set; }

        IImageStorageParameters FractionStorageParameters { get; set; }

        IImageStorageParameters IntegratedImageStorageParameters { get; set; }

        bool AlignIntegratedImage { get; set; }

        int NumberOfFrames { get; }

        int GetNumberOfFrames();
    }

    /// <summary>Parameters of a Falcon EC acquisition.</summary>
    public interface IFalconECAcqParams : ICameraAcqParams, ICountingParams, IFractionatingParams
    {
        IFalconECCameraDetector FalconECCameraDetector { get; }
    }
}
