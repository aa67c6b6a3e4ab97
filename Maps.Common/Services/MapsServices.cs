using System;

namespace Maps.Common.Services
{
    /// <summary>
    /// Static access to the host's services for code that is not handed a service locator. The
    /// host sets the resolver at start; before that every lookup gives null.
    /// </summary>
    public static class MapsServices
    {
        private static Func<Type, object> resolver;

        /// <summary>
        /// Called by the host once its services exist; the function returns the service for a
        /// type, or null.
        /// </summary>
        public static void SetServiceResolver(Func<Type, object> serviceResolver)
        {
            resolver = serviceResolver;
        }

        public static T GetService<T>() where T : class
        {
            return resolver?.Invoke(typeof(T)) as T;
        }
    }
}
