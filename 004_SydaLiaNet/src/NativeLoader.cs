using System;
using System.Collections.Generic;

namespace NativeLoader
{
    /// <summary>
    /// How far one step of the module's start-up or shut-down has got.
    /// </summary>
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished,
    }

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

    /// <summary>
    /// Runs the handlers the module registers, the last registered first, when the application
    /// domain unloads or the process exits; each runs once.
    /// </summary>
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private readonly Stack<EventHandler> m_handlers = new Stack<EventHandler>();

        private ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += Uninitialize;
            AppDomain.CurrentDomain.ProcessExit += Uninitialize;
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (m_handlers)
            {
                m_handlers.Push(handler);
            }
        }

        private void Uninitialize(object sender, EventArgs e)
        {
            while (true)
            {
                EventHandler handler;
                lock (m_handlers)
                {
                    if (m_handlers.Count == 0)
                    {
                        return;
                    }
                    handler = m_handlers.Pop();
                }
                handler(sender, e);
            }
        }
    }

    /// <summary>
    /// Names this module: Module1 resolves method tokens against typeof(ThisModule).Module.
    /// </summary>
    internal static class ThisModule
    {
    }
}
