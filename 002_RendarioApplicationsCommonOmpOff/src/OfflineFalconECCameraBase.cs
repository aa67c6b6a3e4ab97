/*
 * Shared behaviour for simulated Falcon cameras. Subclasses supply CameraType, NumberOfFrames and
 * the fractions limit, and the base derives its capability flags, aligned-fraction multiplier and
 * dose-rate coefficient from CameraType. Default settings come from OfflineFalconEcAcqParams, and
 * frame counts ignore the passed parameters. Fraction verification always reports Ok, and preview
 * acquisition is not implemented.
 */
using System;
using System.Configuration;
using Common.Metadata.MetadataQuantified;
using Rendario.SharedObjects;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Applications.Common.Omp.Interface.Types;
using Rendario.Imaging;
using FalconEcCameraDetectorType = Rendario.Applications.Common.Omp.Interface.FalconEcCameraDetectorType;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal abstract class OfflineFalconECCameraBase : OfflineCameraBase, IFalconECCameraDetector
    {
        public abstract int NumberOfFrames { get; }

        public abstract FalconEcCameraDetectorType CameraType { get; }

        public abstract int MaximumNumberOfDoseFractions { get; }

        /// <summary>
        /// This is the only constructor, so every subclass gets Detector.BM_Ceta as its id and
        /// differs only in its name strings.
        /// </summary>
        protected OfflineFalconECCameraBase(string name, string commercialName) : base(name, Detector.BM_Ceta, commercialName)
        {
        }

        public override ICameraAcqParams GetDefaultAcqParams()
        {
            return new OfflineFalconEcAcqParams(this);
        }

        public double OptimalECDoseRate { get; protected set; }

        public int ReviseContextAndGetNumberOfFrames(IFalconECAcqParams acqParams)
        {
            // Returns the subclass's fixed count; the given parameters, including their exposure,
            // are not consulted.
            return NumberOfFrames;
        }

        public bool SupportsEquidistantFractionation
        {
            // For Falcon3EC this and EER support are false, while varidistant support stays true
            // for every type.
            get { return CameraType == FalconEcCameraDetectorType.ElectronCounting; }
        }
        public bool SupportsVaridistantFractionation
        {
            get { return true; }
        }
        public bool SupportsEerFractionation
        {
            get { return CameraType == FalconEcCameraDetectorType.ElectronCounting; }
        }

        public override bool SupportsCompression
        {
            get { return CameraType == FalconEcCameraDetectorType.ElectronCounting; }
        }

        public virtual double FrameTime
        {
            // Virtual default of 0.055771 s that none of the subclasses shown override; it is not
            // the 0.04 s divisor that the acquisition parameters use to count frames.
            get { return 0.055771; }
        }

        public void SaveIntermediateImagesDefinition(ISubFrameParams subframeParams)
        {}

        public string IntermediateImagesStorageLocation { get; set; }

        public SetupVerResult VerifyFractions(ICameraAcqParams acqParams, out IVaridistantFractionation varidistantFractionation)
        {
            varidistantFractionation = null;
            return SetupVerResult.Ok;
        }

        public int MultiplierForAlignedFractions
        {
            get
            {
                // Electron counting gives 1; any other type, such as Falcon3EC, gives 6.
                if (CameraType == FalconEcCameraDetectorType.ElectronCounting)
                    return 1;

                return 6;
            }
        }

        public virtual bool IsLinearModeSupported
        {
            get
            {
                return true;
            }
        }

        public double DoseRateMeterCoefficient
        {
            get
            {
                if (CameraType == FalconEcCameraDetectorType.ElectronCounting)
                {
                    // The dose rate meter was measuring a nearly 10 times smaller dose
                    // so multiply it by 10. FEITEMDRIVERS-3194.
                    double coefficient;
                    // Reads DoseRateMeterCoefficientFalcon4 from app settings on every access, and
                    // falls back to 10 when the key is missing or does not parse. Parsing uses the
                    // current culture, so a value such as 12.5 can fail to parse where the decimal
                    // separator is a comma.
                    return double.TryParse(ConfigurationManager.AppSettings["DoseRateMeterCoefficientFalcon4"], out coefficient) ? coefficient : 10;
                }
                else
                {
                    return 1.0;
                }
            }
        }

        public virtual bool SupportsOptimalConversionRange
        {
            get
            {
                return true;
            }
        }

        public RangeData<double> OptimalConversionRange
        {
            get
            {
                // The range is fixed at 0.4 to 1.0 for every subclass, whatever
                // SupportsOptimalConversionRange returns.
                return new RangeData<double>(0.4, 1.0);
            }
        }

        public RawImageResult AcquirePreviewImage(ICameraAcqParams acqParams)
        {
            throw new NotImplementedException();
        }
    }
}
