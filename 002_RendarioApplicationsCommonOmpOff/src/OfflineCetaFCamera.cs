/*
 * Simulates a Ceta-F camera for offline use by reporting fixed capabilities: equidistant
 * fractionation only, at most 20 dose fractions and 0.04 s frames. It hands out
 * OfflineCetaFAcqParams as its default settings. Fraction verification always succeeds, preview
 * acquisition is not supported, and saving intermediate-image definitions does nothing.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Applications.Common.Omp.Interface.Types;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineCetaFCamera : OfflineCameraBase, ICetaFCameraDetector
    {
        /// <summary>
        /// Uses the same Detector.BM_Ceta id as OfflineCetaCamera and the Falcon cameras, so the id
        /// alone does not distinguish them.
        /// </summary>
        public OfflineCetaFCamera() : base("BM-CetaF", Rendario.Applications.Common.Omp.Interface.Detector.BM_Ceta, "Ceta-F speed")
        {
        }

        public bool SupportsEquidistantFractionation
        {
            get { return true; }
        }

        public bool SupportsVaridistantFractionation
        {
            get { return false; }
        }

        public bool SupportsEerFractionation
        {
            get { return false; }
        }

        public int MaximumNumberOfDoseFractions
        {
            get { return 20; }
        }

        public double FrameTime
        {
            // Matches the 0.04 s divisor that OfflineCetaFAcqParams uses to derive NumberOfFrames.
            get { return 0.04; }
        }

        public int MultiplierForAlignedFractions
        {
            get { return 1; }
        }

        public override ICameraAcqParams GetDefaultAcqParams()
        {
            return new OfflineCetaFAcqParams(this);
        }

        public void SaveIntermediateImagesDefinition(ISubFrameParams subframeParams)
        {
        }

        public string IntermediateImagesStorageLocation { get; set; }

        public SetupVerResult VerifyFractions(ICameraAcqParams acqParams, out IVaridistantFractionation varidistantFractionation)
        {
            varidistantFractionation = null;
            // No check is made here; the out value is null because no varidistant scheme is
            // produced.
            return SetupVerResult.Ok;
        }

        public RawImageResult AcquirePreviewImage(ICameraAcqParams acqParams)
        {
            throw new NotSupportedException();
        }

        public int ReviseContextAndGetNumberOfFrames(ICetaFAcqParams acqParams)
        {
            // Ignores the passed parameters and their exposure-derived NumberOfFrames, and returns
            // the fixed maximum of 20.
            return MaximumNumberOfDoseFractions;
        }
    }
}
