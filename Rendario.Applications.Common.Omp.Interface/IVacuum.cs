using System;
using System.Collections.Generic;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The vacuum system: its state, the column valves and pressure, and the buffer cycles.</summary>
    public interface IVacuum
    {
        VacuumStatus Status { get; }

        ValveState ColumnValvesState { get; }

        /// <summary>The column pressure in pascal.</summary>
        double ColumnPressure { get; }

        IColumnBufferCycle ColumnBufferCycle { get; }

        IAutoLoaderBufferCycle AutoLoaderBufferCycle { get; }
    }

    public enum VacuumStatus
    {
        Unknown,
        Off,
        Busy,
        Ready,
        Error
    }

    public enum ValveState
    {
        Unknown,
        Open,
        Closed
    }

    /// <summary>
    /// A task that runs until it finishes or is cancelled: <see cref="Run"/> waits for it,
    /// <see cref="RunAsync"/> returns at once.
    /// </summary>
    public interface ILongTask : IDisposable
    {
        void Run();

        void RunAsync();

        void CancelWait();

        bool ThreadIsRunning { get; }
    }

    /// <summary>The buffer cycle of the column: the pre-vacuum buffer tank is emptied.</summary>
    public interface IColumnBufferCycle : ILongTask
    {
        BufferCycleState BufferCycleState { get; }
    }

    /// <summary>The buffer cycle of the autoloader, whose turbo pump rolls out after a delay in seconds.</summary>
    public interface IAutoLoaderBufferCycle : ILongTask
    {
        bool IsAvailable { get; }

        double TurboPumpRollOutDelay { get; set; }
    }

    public enum BufferCycleState
    {
        VacuumSystemReady,
        BufferCycleRunning
    }

    /// <summary>The cryo temperature control: the dewars that keep the column cold.</summary>
    public interface ITemperatureControl
    {
        IList<IDewar> Dewars { get; }
    }

    /// <summary>A dewar of refrigerant (liquid nitrogen).</summary>
    public interface IDewar : IDisposable
    {
        DewarId Type { get; }

        /// <summary>The refrigerant level in percent.</summary>
        double RefrigerantLevel { get; }

        /// <summary>The time left until the dewar is empty, in seconds.</summary>
        double RemainingTime { get; }

        event EventHandler<EventArgs<double>> OnRefrigerantLevelChanged;
    }

    public enum DewarId
    {
        ColdTrap,
        Autoloader
    }
}
