using System;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Exception due to failed communication between MAPS and a Aldalix system.
    /// </summary>
    public class MapsAldalixException : Exception
    {
        /// <summary>
        /// Wraps the underlying failure so its cause is preserved.
        /// </summary>
        internal MapsAldalixException(string message, Exception innerExcepion)
            : base(message, innerExcepion)
        { }
        internal MapsAldalixException(string message)
            : base(message)
        { }
    }
}
