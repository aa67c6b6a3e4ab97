/*
 * Provides error metric choices and X-ray peak family choices. Also describes the result of
 * matching a spectrum to a mineral combination: mineral count and name text, raw error, spectral
 * match, the original concentration sum, and variation compositions in both raw and normalized
 * form.
 */
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;

namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
    public enum ErrorCalculator
    {
        AbsoluteError,
        CorrelationError,
        Chi2Error
    }
    public enum ElementalPeak
    {
        K,
        L,
        M
    }
    public interface IMineralCombinationMatch
    {
        double OriginalMineralConcentrationSum { get; }
		int NumMinerals { get; }
        string MineralNameAsString { get; }
	    double RawError { get; }
	    double SpectralMatch { get; }
		IReadOnlyDictionary<MineralVariationId,double> MineralCompositions { get; }

	    IReadOnlyDictionary<MineralVariationId, double> MineralCompositionsNormalized { get; }
	}
}
