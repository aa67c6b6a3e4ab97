/*
 * Converts an optics setting's beam intensity into a beam diameter through the instrument's beam
 * interface, extending the base illumination class. The constructor takes the beam interface from
 * the optics object and asks it once whether the conversion is supported. When the base class
 * calls GetBeamDiameterFromIntensity, the column and lens modes and the C2 aperture diameter are
 * packed into a parameter block for the conversion.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;
using IomOpticsRCW;
using TemApp.Core.Utilities;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class Illumination4 : Illumination
    {
        public Illumination4(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsRCW.IColumn2_2 iomColumn, IomOpticsRCW.IOptics3 iomOptics)
            : base(disposeStack, platformAccess, instrument, iomColumn, iomOptics)
        {
            // The optics object is cast to IOptics4 and then to IBeam; this is the same object
            // that was passed to the base constructor.
            IOMBeam = iomOptics.As<IomOpticsRCW.IOptics4>().As<IomOpticsRCW.IBeam>();
            SupportsBeamDiameterFromIntensity = IOMBeam.IsConvertIntensityToBeamDiameterSupported();
        }

        private IomOpticsRCW.IBeam IOMBeam { get; }
        /// <summary>
        /// Set once at construction and not queried again later.
        /// </summary>
        protected override bool SupportsBeamDiameterFromIntensity { get; }

        protected override double GetBeamDiameterFromIntensity(Rendario.SharedObjects.Optics opticsSettings)
        {
            // Both values are required because the intensity is passed as a double and the
            // aperture diameter goes into the parameter block. A missing Apertures object counts
            // as no C2 aperture.
            if (opticsSettings.Intensity == null || opticsSettings.Apertures?.C2Aperture == null)
                throw new NotSupportedException(
                    "Could not retrieve intensity or no c2aperture is being used.");

            var parameters =
                ConvertOpticsToDiameterIntensityParameters(opticsSettings);

            // The absolute value is returned, so a conversion result of -0.5 comes back as 0.5.
            return Math.Abs(IOMBeam.ConvertIntensityToBeamDiameter((double) opticsSettings.Intensity, parameters));
        }

        private IomOpticsRCW.DiameterIntensityParameters ConvertOpticsToDiameterIntensityParameters(Rendario.SharedObjects.Optics optics)
        {
            // Only the column, EFTEM, objective, probe and projector modes and the C2 diameter
            // come from the settings. The three illumination mode fields are always set to off or
            // none.
            var parameters = new IomOpticsRCW.DiameterIntensityParameters
            {
                ColumnOperatingMode = optics.ColumnOperatingMode.ToIomColumnOperationMode(),
                EftemMode = optics.EFTEMOn ? enEftemMode.enEftemMode_On : enEftemMode.enEftemMode_Off,
                IlluminationFreeSubMode = enIlluminationFreeSubMode.enIlluminationFreeSubMode_Off,
                IlluminationMode = enIlluminationMode_e.enIlluminationMode_None,
                IlluminationProbeSubMode = enIlluminationProbeSubMode.enIlluminationProbeSubMode_Off,
                objMode = optics.ObjectiveLensMode.ToIomObjectiveLensMode(),
                ProbeMode = optics.ProbeMode.ToIomProbeMode(),
                ProjectorMode = optics.ProjectorMode.ToIomProjectorMode(),
                c2aperture = optics.Apertures.C2Aperture.Diameter,
            };
            return parameters;
        }
    }
}
