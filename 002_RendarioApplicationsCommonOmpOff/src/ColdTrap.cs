/*
 * Simulates a cold trap dewar with a constant refrigerant level of 10.0 and a remaining time of
 * 1000.0, and always reports its type as ColdTrap.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class ColdTrap : OmpBaseOffline, IDewar
    {
        public event EventHandler<EventArgs<double>> OnRefrigerantLevelChanged;

        public double RefrigerantLevel => 10.0;

        public double RemainingTime => 1000.0;

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Raises OnRefrigerantLevelChanged with the level wrapped in EventArgs&lt;double&gt;, and
        /// does nothing when no handler is attached.
        /// </summary>
        protected void RefrigerantLevelChanged(double refrigerantLevel)
        {
            if (OnRefrigerantLevelChanged != null)
                OnRefrigerantLevelChanged(this, new EventArgs<double>(refrigerantLevel));
        }

        public DewarId Type
        {
            get { return DewarId.ColdTrap; }
        }
    }
}
