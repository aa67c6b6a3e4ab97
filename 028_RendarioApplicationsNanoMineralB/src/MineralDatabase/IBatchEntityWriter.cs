/*
 * Writes entities in one batch, or opens a streaming bulk writer that takes repeated ranges.
 */
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
    public interface IBatchEntityWriter<T>
    {
        void WriteToDb(IEnumerable<T> entities);
        IStreamingDatabaseBulkWriter<T> StreamEntitiesToDatabase();
    }
}
