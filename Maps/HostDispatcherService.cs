using System;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// The console has no user interface thread: both calls run the action at once on the
    /// caller's thread.
    /// </summary>
    internal sealed class HostDispatcherService : IDispatcherService
    {
        public void Invoke(Action action)
        {
            action();
        }

        public void BeginInvoke(Action action)
        {
            action();
        }
    }
}
