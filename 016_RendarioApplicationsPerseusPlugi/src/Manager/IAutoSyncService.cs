/*
 * Declares a disposable flag for automatic syncing, with one event for changes of the flag and one
 * carrying AutoSyncAbortedEventArgs when syncing is aborted.
 */
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using System;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    public interface IAutoSyncService: IDisposable
    {
        bool AutoSyncEnabled { get; set; }
        event EventHandler AutoSyncEnabledChanged;
        event EventHandler<AutoSyncAbortedEventArgs> AutoSyncAborted;
    }
}
