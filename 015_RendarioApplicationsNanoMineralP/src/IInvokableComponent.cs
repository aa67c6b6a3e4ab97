/*
 * Mirrors the Windows Forms InvokeRequired/Invoke pattern: callers check InvokeRequired and route
 * delegates through Invoke, and the owner is typed as T.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
#pragma warning disable CA1710 // Identifiers should have correct suffix
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public interface IInvokableComponent<T>
    {
        bool InvokeRequired { get; }
        object Invoke(Delegate method);
        object Invoke(Delegate method, params object[] args);
        T Owner { get; }
    }
#pragma warning restore CA1710 // Identifiers should have correct suffix
}
