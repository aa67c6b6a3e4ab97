using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline monochromator, in the configured state, which does not change.</summary>
    internal class Monochromator : OmpBaseOffline, IMonochromator, IMonochromatorEvents
    {
        public MonochromatorState State => OfflineConfiguration.MonochromatorState;

        public IMonochromatorEvents Events => this;

        public event Action<MonochromatorState> StateChanged;
    }
}
