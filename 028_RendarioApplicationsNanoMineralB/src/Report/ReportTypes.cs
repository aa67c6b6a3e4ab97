namespace Rendario.Applications.NanoMineral.BasicTypes.Report
{
    /// <summary>
    /// The grey-level bounds of a BSE threshold.
    /// </summary>
    public class ThresholdValues
    {
    }

    /// <summary>
    /// A range of BSE grey levels.
    /// </summary>
    public class BseRange
    {
        public BseRange(int lowBound, int highBound)
        {
            LowBound = lowBound;
            HighBound = highBound;
        }

        public int LowBound { get; }
        public int HighBound { get; }
    }

    /// <summary>
    /// The bulk mineral result of a sample by weight.
    /// </summary>
    public interface IBulkMineralResultByWeight
    {
    }
}
