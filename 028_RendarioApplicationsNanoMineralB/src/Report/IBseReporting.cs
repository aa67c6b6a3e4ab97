/*
 * Reports on BSE grey levels. Reinitialise gives each of the two threshold ranges a colour, a
 * density and a BseRangeType. Porosity and organics each have a colour, an area percentage, a
 * weight and a settable density. The area percentages are nullable, so they can hold no value.
 * GetColour maps a byte grey value to a nullable colour. Porosity, organics and background ranges
 * exist in both saved and current forms, with SaveThresholds as the storing step. Has flags report
 * which ranges are present.
 */
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.Report
{
    public interface IBseReporting
    {
        ThresholdValues Range1Threshold { get; }
        ThresholdValues Range2Threshold { get; }
        Color PorosityColour { get; }
        Color OrganicsColour { get; }
        float? PorosityAreaPercentage { get; }
        float? OrganicsAreaPercentage { get; }
        double PorosityWeight { get; }
        double OrganicsWeight { get; }
        double PorosityDensity { get; set; }
        double OrganicsDensity { get; set; }
        Histogram Histogram { get; }
        Color? GetColour(byte value);
        bool NormalizedWithPorosity { get; set; }
        bool NormalizedWithOrganics { get; set; }

        System.Collections.Generic.ICollection<BseRange> MineralRanges { get; }
        BseRange SavedPorosityRange { get; }
        BseRange SavedOrganicsRange { get; }
        BseRange SavedBackgroundRange { get; }
        BseRange CurrentPorosityRange { get; }
        BseRange CurrentOrganicsRange { get; }
        BseRange CurrentBackgroundRange { get; }

        bool HasBackground { get; }
        bool HasPorosity { get; }
        bool HasOrganics { get; }
        bool HasRange1 { get; }
        bool HasRange2 { get; }

        void SaveThresholds();
        void Reinitialise(
            Color range1Color,
            Color range2Color,
            double range1Density,
            double range2Density,
            BseRangeType range1Type,
            BseRangeType range2Typem);
    }
}
