using System.Collections.Generic;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline temperature control: one dewar, the cold trap.</summary>
    internal class TemperatureControl : OmpBaseOffline, ITemperatureControl
    {
        public IList<IDewar> Dewars { get; } = new List<IDewar> { new ColdTrap() };
    }
}
