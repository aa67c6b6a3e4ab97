using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline vacuum: status, column valves and column pressure as configured, and the column and
    /// autoloader buffer cycles.
    /// </summary>
    internal class Vacuum : OmpBaseOffline, IVacuum
    {
        public Vacuum()
        {
            ColumnBufferCycle = new ColumnBufferCycle();
            AutoLoaderBufferCycle = new AutoLoaderBufferCycle();
        }

        public VacuumStatus Status => OfflineConfiguration.InitialOfflineInstrumentVacuumStatus;

        public ValveState ColumnValvesState => OfflineConfiguration.InitialOfflineInstrumentValveState;

        public double ColumnPressure => OfflineConfiguration.ColumnPressure;

        public IColumnBufferCycle ColumnBufferCycle { get; }

        public IAutoLoaderBufferCycle AutoLoaderBufferCycle { get; }
    }
}
