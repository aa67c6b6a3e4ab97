using System;

namespace CrtDetails
{
    /// <summary>
    /// The C++ module failed to load; the message tells at which step.
    /// </summary>
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message)
            : base(message)
        {
        }

        public ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Handling a load failure failed in its turn: the first failure is the inner exception, the one
    /// met while handling it the nested exception.
    /// </summary>
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; }
    }
}
