using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Types;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The column: its source, optics, stage, apertures and the mode it works in.</summary>
    public interface IColumn
    {
        ISource Source { get; }

        IOptics Optics { get; }

        IStage Stage { get; }

        IBeamStopper BeamStopper { get; }

        IList<IApertureMechanism> ApertureMechanisms { get; }

        ColumnMode Mode { get; set; }

        /// <summary>Switches the column to the mode stored optics settings need.</summary>
        void SetMode(SharedObjects.Optics optics);

        /// <summary>Raised when the column mode changes.</summary>
        event EventHandler<EventArgs<IColumnMode>> ColumnModeChanged;

        /// <summary>The field of view of a full scan, in metres.</summary>
        Vector FullScanFieldOfViewAsVector { get; set; }

        SizeF FullScanFieldOfView { get; set; }

        FieldOfViewRange GetFullScanFieldOfViewRangeForCurrentMode();

        FieldOfViewRange GetFullScanFieldOfViewRange(SharedObjects.Optics opticsSettings);

        double ScanRotation { get; set; }

        bool ShutterOverrideOn { get; set; }

        /// <summary>Null where the instrument cannot tell.</summary>
        bool? IsMicroProbeAvailable { get; }

        /// <summary>Null where the instrument cannot tell.</summary>
        bool? IsFringeFreeIllumunationModeAvailable { get; }
    }

    /// <summary>The mode of the column as a whole.</summary>
    public interface IColumnMode
    {
        InstrumentMode InstrumentMode { get; }

        ProjectionMode ProjectionMode { get; }

        SharedObjects.ObjectiveLensMode ObjectiveLensMode { get; }

        SharedObjects.ProbeMode ProbeMode { get; }

        IlluminationMode IlluminationMode { get; }
    }

    /// <inheritdoc cref="IColumnMode"/>
    public class ColumnMode : IColumnMode
    {
        public InstrumentMode InstrumentMode { get; set; }

        public ProjectionMode ProjectionMode { get; set; }

        public SharedObjects.ObjectiveLensMode ObjectiveLensMode { get; set; }

        public SharedObjects.ProbeMode ProbeMode { get; set; }

        public IlluminationMode IlluminationMode { get; set; }

        public override string ToString() => $"{InstrumentMode}, {ProjectionMode}, {ObjectiveLensMode}, {ProbeMode} probe, {IlluminationMode}";
    }

    /// <summary>The fields of view a full scan can have in a mode, in metres; IsSupported tells whether the mode allows setting it.</summary>
    public class FieldOfViewRange
    {
        public FieldOfViewRange(Vector minimum, Vector maximum, bool isSupported)
        {
            Minimum = minimum;
            Maximum = maximum;
            IsSupported = isSupported;
        }

        public FieldOfViewRange(SizeF minimum, SizeF maximum, bool isSupported)
            : this(new Vector(minimum.Width, minimum.Height), new Vector(maximum.Width, maximum.Height), isSupported)
        {
        }

        public Vector Minimum { get; }

        public Vector Maximum { get; }

        public bool IsSupported { get; }
    }
}
