/*
 * Tracks the vacuum state and the column valve state from server events alone. If the server
 * object offers the events interface, the constructor subscribes to both events. Each handler maps
 * the server's enum and stores the result under a shared lock, and the getters read it under that
 * same lock. Without the events interface, both values stay Unknown for the object's whole life.
 * Pressure and buffer-cycle members throw NotSupportedException whenever they are read.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using IomVacuumRCW;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.SampleLoading
{
    /// <summary>
    /// The vacuum system of the IOM4 server. The server's vacuum interface has no readings, only
    /// events, so the state and the column valves are the last ones it reported (Unknown before
    /// the first report). Pressures and buffer cycles are not offered by this interface.
    /// </summary>
    public class Vacuum : DisposableObjectBase, Rendario.Applications.Common.Omp.Interface.IVacuum
    {
        /// <summary>
        /// Shared by both event handlers and both getters, so each value is written and read under
        /// one lock.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Stays Unknown until the first StateChanged event arrives.
        /// </summary>
        private VacuumStatus _status = VacuumStatus.Unknown;
        private ValveState _columnValvesState = ValveState.Unknown;

        public Vacuum(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IVacuum2 iomVacuum, object iomAutoLoader)
            : base(disposeStack)
        {
            // Only checked for null and not kept, because the values arrive only through the
            // object's events.
            iomVacuum.ThrowWhenNull(nameof(iomVacuum));
            // When As yields null, no handler is attached and both values remain Unknown.
            var events = iomVacuum.As<IVacuum2Events_Event>();
            if (events != null)
            {
                events.Associate(DisposeStack,
                    e => { e.StateChanged += OnStateChanged; e.ColumnValvesStateChanged += OnColumnValvesStateChanged; },
                    e => { e.StateChanged -= OnStateChanged; e.ColumnValvesStateChanged -= OnColumnValvesStateChanged; });
            }
        }

        public VacuumStatus Status
        {
            get
            {
                lock (_lock)
                {
                    return _status;
                }
            }
        }

        public ValveState ColumnValvesState
        {
            get
            {
                lock (_lock)
                {
                    return _columnValvesState;
                }
            }
        }

        /// <summary>
        /// Throws on every read, so callers must not read it on this server.
        /// </summary>
        public double ColumnPressure => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public IColumnBufferCycle ColumnBufferCycle => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public IAutoLoaderBufferCycle AutoLoaderBufferCycle => throw new NotSupportedException(Constants.NotSupportedByIOM);

        private void OnStateChanged(enVacuumState state)
        {
            lock (_lock)
            {
                _status = ToStatus(state);
            }
        }

        private void OnColumnValvesStateChanged(enColumnValvesState state)
        {
            lock (_lock)
            {
                // Opened maps to Open and Closed maps to Closed; any other valve state becomes
                // Unknown.
                _columnValvesState = state == enColumnValvesState.enColumnValvesState_Opened ? ValveState.Open
                    : state == enColumnValvesState.enColumnValvesState_Closed ? ValveState.Closed
                    : ValveState.Unknown;
            }
        }

        /// <summary>
        /// Collapses the server's states into fewer model states. Off and Vented both give Off, and
        /// the three transitions Evacuating, Stopping and Venting all give Busy. Any value not
        /// listed gives Unknown rather than an exception.
        /// </summary>
        private static VacuumStatus ToStatus(enVacuumState state)
        {
            switch (state)
            {
                case enVacuumState.enVacuumState_Off:
                case enVacuumState.enVacuumState_Vented:
                    return VacuumStatus.Off;
                case enVacuumState.enVacuumState_Evacuating:
                case enVacuumState.enVacuumState_Stopping:
                case enVacuumState.enVacuumState_Venting:
                    return VacuumStatus.Busy;
                case enVacuumState.enVacuumState_Ready:
                    return VacuumStatus.Ready;
                case enVacuumState.enVacuumState_Error:
                    return VacuumStatus.Error;
                default:
                    return VacuumStatus.Unknown;
            }
        }
    }
}
