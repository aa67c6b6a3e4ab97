/*
 * Adds the statistics of one region at a time, keyed by a generic type, through repeated
 * AddFromRegion calls.
 */
using System.Collections.Generic;
using RENDARIO.Applications.NanoMineral.BasicTypes.Classification.Pyramids.RawAccess;

namespace Rendario.Applications.NanoMineral.BasicTypes.Report
{
    public interface ICalculationOnPixelData<keytype>
    {
        void AddFromRegion(IReadOnlyDictionary<keytype, ImageRegionStatistics> mineralStats);
    }
}
