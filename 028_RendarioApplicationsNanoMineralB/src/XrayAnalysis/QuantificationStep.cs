/*
 * WeightedLeastSquares is the only member and so the default.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
    public enum QuantificationStep
    {
        WeightedLeastSquares
    }
}
