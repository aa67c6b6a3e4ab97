using System;

namespace TemApp.Core.Utilities.Dispatchers
{
    /// <summary>
    /// Runs work on one thread of its own (the COM thread, the event thread), in priority order.
    /// </summary>
    public interface IDispatcher
    {
        /// <summary>Queues the action and returns at once.</summary>
        void Post(Action action, DispatcherPriority priority = DispatcherPriority.Normal);

        /// <summary>Runs the function on the dispatcher's thread and returns its result.</summary>
        T Invoke<T>(Func<T> function, DispatcherPriority priority = DispatcherPriority.Normal);
    }
}
