using System;

namespace RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults.Measurements
{
    /// <summary>
    /// The stored data of one measurement (tile set).
    /// </summary>
    public interface IMeasurementDataSource
    {
        /// <summary>
        /// The tile set's id.
        /// </summary>
        Guid Guid();
    }
}
