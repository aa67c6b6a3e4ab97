namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
    /// <summary>
    /// An elemental composition found by analysis.
    /// </summary>
    public class Composition
    {
    }

    /// <summary>
    /// The settings of the mineral analyser.
    /// </summary>
    public class NanoMineralSettings
    {
    }
}
