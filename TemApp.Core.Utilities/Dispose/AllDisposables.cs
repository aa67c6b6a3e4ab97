using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace TemApp.Core.Utilities.Dispose
{
    /// <summary>
    /// Keeps account of the <see cref="DisposableObjectBase"/> objects alive and not yet disposed,
    /// so that leaks can be reported when the owner shuts down.
    /// </summary>
    public static class AllDisposables
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<DisposableObjectBase, string> _alive = new Dictionary<DisposableObjectBase, string>();

        /// <summary>Whether the stack trace of each object's creation is kept (costly; for debugging).</summary>
        public static bool RememberStackTraces { get; set; }

        internal static void Add(DisposableObjectBase disposable)
        {
            var stackTrace = RememberStackTraces ? new StackTrace(2, false).ToString() : null;
            lock (_lock)
            {
                _alive[disposable] = stackTrace;
            }
        }

        internal static void Remove(DisposableObjectBase disposable)
        {
            lock (_lock)
            {
                _alive.Remove(disposable);
            }
        }

        /// <summary>
        /// Writes each object not yet disposed to the trace, with where it was created when that
        /// was remembered; returns how many there are.
        /// </summary>
        public static int ShowStackTraces()
        {
            KeyValuePair<DisposableObjectBase, string>[] alive;
            lock (_lock)
            {
                alive = _alive.ToArray();
            }
            foreach (var entry in alive)
            {
                Trace.WriteLine($"Not disposed: {entry.Key.GetType().FullName}{(entry.Value == null ? string.Empty : Environment.NewLine + entry.Value)}");
            }
            return alive.Length;
        }
    }
}
