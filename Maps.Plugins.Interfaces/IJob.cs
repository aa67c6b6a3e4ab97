using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A unit of work that the host's job director queues and hands to a job engine.
    /// </summary>
    public interface IJob
    {
        Guid Guid { get; }

        string DisplayName { get; }
    }
}
