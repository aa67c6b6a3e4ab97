using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Raised when automatic syncing with the tomography application stops by itself.
    /// </summary>
    public class AutoSyncAbortedEventArgs : EventArgs
    {
    }
}
