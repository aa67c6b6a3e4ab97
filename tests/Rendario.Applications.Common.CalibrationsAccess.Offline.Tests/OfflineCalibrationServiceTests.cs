/*
 * Checks the offline calibration service's magnification tables, its fallbacks for unknown
 * cameras, indices and values, and its STEM calibrations.
 */
using System.Drawing;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Xunit;

namespace Rendario.Applications.Common.CalibrationsAccess.Offline.Tests
{
    public class OfflineCalibrationServiceTests
    {
        private readonly ICalibrationService _calibrations = new OfflineCalibrationService();

        [Fact]
        public void Calibrated_magnifications_lie_above_the_nominal_table()
        {
            var table = _calibrations.GetCalibratedMagnifications("Default");

            // Default holds 41 entries indexed 1 to 41. The 36000 entry is calibrated at 37800, a
            // factor of 1.05, while Orius gives 39600 for the same index.
            Assert.Equal(41, table.Count);
            Assert.Equal(Enumerable.Range(1, 41), table.Select(m => m.Index));
            var sa = table.Single(m => m.NominalValue == 36000);
            Assert.Equal(37800, sa.CalibratedValue, 6);
            Assert.Equal(OpticalSubMode.SA, sa.OpticalSubMode);
            Assert.Equal(OpticalMode.Image, sa.OpticalMode);
            Assert.Equal(39600, _calibrations.GetCalibratedMagnification("Orius", sa.Index), 6);
        }

        [Fact]
        public void Unknown_cameras_and_indices_fall_back()
        {
            // An unknown camera such as BM-Ceta gets Default's 37800 at index 26, and a null
            // camera likewise gets Default's table.
            Assert.Equal(37800, _calibrations.GetCalibratedMagnification("BM-Ceta", 26), 6);
            Assert.Equal(26.25, _calibrations.GetCalibratedMagnifications(null)[0].CalibratedValue, 6);
            // An index outside the table yields 0, while a nearest lookup of 2500 resolves to the
            // 4300 entry and one of 5000000 to 1050000.
            Assert.Equal(0, _calibrations.GetCalibratedMagnification("Default", 99));
            Assert.Equal(4300, _calibrations.GetNearestCalibratedMagnification("Default", 2500).NominalValue);
            Assert.Equal(1050000, _calibrations.GetNearestCalibratedMagnification("Default", 5000000).NominalValue);
        }

        [Fact]
        public void STEM_calibrations_hold_everywhere()
        {
            var context = new MicroscopeImagingContext("Default", 36000);
            // This context counts as calibrated but not certified, beam shift converts unchanged
            // to image shift, and the focus ratio is 1.
            Assert.True(_calibrations.STEMCalibration.IsCalibrated(context));
            Assert.False(_calibrations.STEMCalibration.IsCertified(context));
            Assert.Equal(new SizeF(1, 2), _calibrations.STEMCalibration.ConvertBeamShiftToImageShift(context, new SizeF(1, 2)));
            Assert.Equal(1, _calibrations.StemFocusCalibration.GetStemFocusCalibration(context, true).FocusRatio);
        }
    }
}
