/*
 * Bulk totals for each key, as raw values and as percentages.
 */
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.BasicTypes.Report
{
    public interface IBulkSampleResult<TKey>
    {
        Dictionary<TKey, double> BulkValue { get; }
        Dictionary<TKey, double> BulkValuePercent { get; }
	}
}
