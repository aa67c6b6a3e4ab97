using System.Collections.Generic;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Finds services by type: the host's locator serves the host's services and those of every
    /// plugin; a plugin serves its own.
    /// </summary>
    public interface IServiceLocator
    {
        /// <summary>
        /// The first service assignable to T, or null.
        /// </summary>
        T GetService<T>() where T : class;

        /// <summary>
        /// Every service assignable to T; empty, not null, when there is none.
        /// </summary>
        IEnumerable<T> GetServices<T>() where T : class;
    }
}
