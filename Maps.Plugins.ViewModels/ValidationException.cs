using System;

namespace Maps.Plugins.ViewModels
{
    /// <summary>
    /// Thrown by a view model property setter when the value is refused; the binding shows the
    /// message as a validation error.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : base(message)
        {
        }
    }
}
