using System;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// A reason why the SEM stage must not move; while IsLocked the stage refuses moves and shows
    /// the message.
    /// </summary>
    public interface ISemStageLock
    {
        bool IsLocked { get; }

        string Message { get; }

        event EventHandler IsLockedChanged;
    }
}
