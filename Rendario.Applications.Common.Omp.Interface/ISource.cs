using System;
using Rendario.Applications.Common.Omp.Interface.Exceptions;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The electron source and its high tension (HT).</summary>
    public interface ISource
    {
        SourceType Type { get; }

        /// <summary>The high tension in volts.</summary>
        double HighVoltage { get; set; }

        event EventHandler<EventArgs> HighVoltageChanged;

        double MeasureHighVoltage();

        /// <summary>The lowest and highest high tension the source can be set to, in volts.</summary>
        void GetHighVoltageRange(out double minHt, out double maxHt);

        double[] GetHighVoltageFixedValues();

        double[] GetHighVoltageFixedFreeSteps();

        HighVoltageState HVState { get; }

        event EventHandler<EventArgs> HighVoltageStateChanged;

        void HighVoltageOn();

        void HighVoltageOff();

        bool IsHTEnabled { get; }

        bool Emission { get; set; }

        double LastMeasuredEmissionCurrent { get; }

        ConditioningState Conditioning { get; set; }

        bool IsRecoveringFromFlashover { get; set; }

        event EventHandler<EventArgs> RecoveringFromFlashoverChanged;

        /// <summary>The field emission gun; throws <see cref="SourceException"/> for a source without one.</summary>
        IFieldEmissionSource FieldEmissionSource { get; }

        /// <summary>Throws <see cref="MonochromatorException"/> where none is fitted.</summary>
        IMonochromator Monochromator { get; }

        /// <summary>The server's own source object (live instrument only).</summary>
        object IOMSource { get; }
    }

    public enum SourceType
    {
        FIELD_EMISSION,
        CATHODE_HEATED,
        Rendario
    }

    public enum HighVoltageState
    {
        Off,
        On
    }

    public enum ConditioningState
    {
        Off,
        On
    }

    /// <summary>The field emission gun of the source.</summary>
    public interface IFieldEmissionSource
    {
    }

    /// <summary>The monochromator of the source.</summary>
    public interface IMonochromator
    {
        Types.MonochromatorState State { get; }

        IMonochromatorEvents Events { get; }
    }

    /// <summary>The events of the monochromator.</summary>
    public interface IMonochromatorEvents
    {
        event Action<Types.MonochromatorState> StateChanged;
    }

    /// <summary>
    /// Compares measured values of the instrument: two values closer than a millionth of their size
    /// count as equal, so that a read-back value equals what was set.
    /// </summary>
    public static class RangeComparer
    {
        private const double RelativeTolerance = 1e-6;

        public static int Compare(double x, double y)
        {
            var tolerance = RelativeTolerance * Math.Max(Math.Abs(x), Math.Abs(y));
            if (Math.Abs(x - y) <= tolerance)
            {
                return 0;
            }
            return x < y ? -1 : 1;
        }
    }
}
