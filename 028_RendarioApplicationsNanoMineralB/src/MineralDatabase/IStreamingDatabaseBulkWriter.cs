using System;
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
    /// <remarks>
    /// Call AddRange many times per call to dispose.
    /// </remarks>
    public interface IStreamingDatabaseBulkWriter<T> : IDisposable
    {
        /// <summary>
        /// Adding happens over many calls; disposing ends the stream.
        /// </summary>
        void AddRange(IEnumerable<T> entities);
    }
}
