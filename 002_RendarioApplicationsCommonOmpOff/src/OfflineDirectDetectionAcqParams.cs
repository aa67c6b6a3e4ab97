/*
 * Holds acquisition settings for simulated direct-detection cameras. It adds counting,
 * integrated-image alignment, a super-resolution factor, the fractionation type and storage
 * targets on top of the generic settings in OfflineCameraAcqParams. FromSharedAcquisition reads
 * these extras from the shared acquisition's camera-specific dictionary after the base has read
 * its part. ToSharedAcquisition writes them back without overwriting keys that are already
 * present. The frame count follows from the exposure time at 0.04 s per frame.
 */
using System.Collections.Generic;
using Rendario.SharedObjects;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// The generic parameter lets subclasses get the detector back with its own type through
    /// ConcreteCameraDetector, as OfflineFalconEcAcqParams does.
    /// </summary>
    internal class OfflineDirectDetectionAcqParams<TCameraDetector> : OfflineCameraAcqParams<TCameraDetector>,
                                                                      ICountingParams, IFractionatingParams
        where TCameraDetector : class, Rendario.Applications.Common.Omp.Interface.ICameraDetector
    {
        public OfflineDirectDetectionAcqParams(TCameraDetector cameraDetector)
            : base(cameraDetector, 4, 4096)
        {
        }

        public bool ElectronCounting { get; set; }
        public bool AlignIntegratedImage { get; set; }
        public IFractionationType FractionationType { get; set; }
        public int StoredSuperResolutionFactor { get; set; }
        public IImageStorageParameters FractionStorageParameters { get; set; }
        public IImageStorageParameters IntegratedImageStorageParameters { get; set; }

        public int NumberOfFrames
        {
            // Decimal division followed by truncation: 0.5 s gives 12.5 and so 12 frames, and any
            // exposure below 0.04 s gives 0.
            get { return (int) ((decimal) Exposure.ExposureTime/0.04m); }
        }

        public void Revise()
        {
        }

        public int GetNumberOfFrames()
        {
            return NumberOfFrames;
        }

        public override void FromSharedAcquisition(SharedObjects.Acquisition acqusitionSettings)
        {
            // The base runs first so the generic settings are in place before the camera-specific
            // keys are read; Camera is dereferenced without a null check, so it has to be set.
            base.FromSharedAcquisition(acqusitionSettings);

            IDictionary<string, object> sharedDictionary = acqusitionSettings.Camera.CameraSpecificInput;
            // A null dictionary leaves all four properties at their current values, and so does
            // any missing key.
            if (sharedDictionary != null)
            {
                // ElectronCountingEnabled
                object sharedObject;
                if (sharedDictionary.TryGetValue("ElectronCountingEnabled", out sharedObject))
                {
                    try
                    {
                        // Convert.ToBoolean accepts bools and the strings True or False in any
                        // case, and null gives false. Unconvertible types raise
                        // InvalidCastException, which is rewrapped with the key name. A malformed
                        // string raises FormatException, which is not caught and passes through as
                        // is.
                        ElectronCounting = System.Convert.ToBoolean(sharedObject);
                    }
                    catch (System.InvalidCastException innerException)
                    {
                        throw new System.InvalidOperationException(
                            string.Format("Invalid data in camera specific input ({0})",
                                          "ElectronCountingEnabled"),
                            innerException);
                    }
                }

                // AlignIntegratedImageEnabled
                if (sharedDictionary.TryGetValue("AlignIntegratedImageEnabled", out sharedObject))
                {
                    try
                    {
                        AlignIntegratedImage = System.Convert.ToBoolean(sharedObject);
                    }
                    catch (System.InvalidCastException innerException)
                    {
                        throw new System.InvalidOperationException(
                            string.Format("Invalid data in camera specific input ({0})",
                                          "AlignIntegratedImageEnabled"),
                            innerException);
                    }
                }

                // SuperResolutionFactor
                if (sharedDictionary.TryGetValue("SuperResolutionFactor", out sharedObject))
                {
                    try
                    {
                        // Convert.ToInt32 rounds a double half to even, so 2.5 gives 2;
                        // OverflowException and FormatException are not caught and skip the
                        // wrapping.
                        StoredSuperResolutionFactor = System.Convert.ToInt32(sharedObject);
                    }
                    catch (System.InvalidCastException innerException)
                    {
                        throw new System.InvalidOperationException(
                            string.Format("Invalid data in camera specific input ({0})",
                                          "SuperResolutionFactor"),
                            innerException);
                    }
                }

                //FractionationType
                if (sharedDictionary.TryGetValue("FractionationSettings", out sharedObject))
                {
                    try
                    {
                        // A plain reference cast: null is accepted and clears FractionationType,
                        // and any object not implementing IFractionationType ends up as the
                        // wrapped InvalidOperationException.
                        FractionationType = (IFractionationType) sharedObject;
                    }
                    catch (System.InvalidCastException innerException)
                    {
                        throw new System.InvalidOperationException(
                            string.Format("Invalid data in camera specific input ({0})",
                                          "FractionationSettings"),
                            innerException);
                    }
                }
            }
        }

        public override SharedObjects.Acquisition ToSharedAcquisition()
        {
            // The base builds the shared object, and its camera-specific dictionary is filled in
            // place, so the base has to supply a non-null dictionary.
            var sharedAcquisition = base.ToSharedAcquisition();

            var cameraSpecific = sharedAcquisition.Camera.CameraSpecificInput;

            // Only missing keys are filled, so a value the base already wrote under the same key
            // is kept.
            if (!cameraSpecific.ContainsKey("ElectronCountingEnabled"))
            {
                // The counting, alignment and super-resolution values written here come from
                // AcquisitionConfigurationSection, not from this object's ElectronCounting,
                // AlignIntegratedImage or StoredSuperResolutionFactor properties.
                var sectionElectronCountingEnabled = AcquisitionConfigurationSection.ElectronCountingEnabled;
                cameraSpecific["ElectronCountingEnabled"] =
                    sectionElectronCountingEnabled;
            }

            if (!cameraSpecific.ContainsKey("AlignIntegratedImageEnabled"))
            {
                var sectionAlignIntegratedImageEnabled = AcquisitionConfigurationSection.AlignIntegratedImageEnabled;
                cameraSpecific["AlignIntegratedImageEnabled"] =
                    sectionAlignIntegratedImageEnabled;
            }

            if (!cameraSpecific.ContainsKey("SuperResolutionFactor"))
            {
                int sectionSuperResolutionFactor = AcquisitionConfigurationSection.SuperResolutionFactor;
                cameraSpecific["SuperResolutionFactor"] =
                    sectionSuperResolutionFactor;
            }

            if (!cameraSpecific.ContainsKey("FractionationSettings"))
            {
                // Unlike the three keys above, this one takes the object's own FractionationType,
                // which may be null.
                cameraSpecific["FractionationSettings"] =
                    this.FractionationType;
            }

            return sharedAcquisition;
        }
    }
}
