// Stands in for the SEM microscope that the SEM plugin connects to, as far as the cryo manager sees it through
// ISemManager and ISemStage: a stage that keeps its mechanical position in memory, moves to the axes it is given
// and raises CurrentMechanicalPositionChanged after each move. A sample plane tilted about the X axis may be set;
// the stage then converts mechanical positions to sample coordinates and gives its stage-to-mechanical matrix.
using System;
using System.Reflection;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interfaces;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;

namespace SemStage
{
    /// <summary>
    /// The microscope: its model, its version (this assembly's) and its stage.
    /// </summary>
    public sealed class SemMicroscope : ISemManager
    {
        public SemMicroscope(MechanicalStage stage)
        {
            Stage = stage;
        }

        public string MicroscopeModel => "SEM stand-in";

        public Version MicroscopeVersion => Assembly.GetExecutingAssembly().GetName().Version;

        public ISemStage Stage { get; }
    }

    /// <summary>
    /// The stage, starting at zero on every axis.
    /// </summary>
    public sealed class MechanicalStage : ISemStage
    {
        private readonly Angle? samplePlaneTilt;

        /// <param name="samplePlaneTilt">Tilt of the sample plane about the X axis, or null when none is set.</param>
        public MechanicalStage(Angle? samplePlaneTilt = null)
        {
            this.samplePlaneTilt = samplePlaneTilt;
            CurrentMechanicalPosition = new Position(0, 0, 0, 0, 0, 0);
        }

        public Position CurrentMechanicalPosition { get; private set; }

        public event EventHandler<StagePositionChangedEventArgs> CurrentMechanicalPositionChanged;

        public bool IsSamplePlaneSet => samplePlaneTilt.HasValue;

        public Angle SamplePlaneTilt => samplePlaneTilt ?? Angle.Empty;

        /// <summary>
        /// Moves the axes the target has; the others stay. Raises the position event.
        /// </summary>
        public void MoveTo(Position target)
        {
            Position current = CurrentMechanicalPosition;
            CurrentMechanicalPosition = new Position(target.X ?? current.X, target.Y ?? current.Y, target.Z ?? current.Z,
                target.R ?? current.R, target.AT ?? current.AT, target.BT ?? current.BT);
            CurrentMechanicalPositionChanged?.Invoke(this, new StagePositionChangedEventArgs(CurrentMechanicalPosition));
        }

        /// <summary>
        /// Turns Y and Z back by the sample plane tilt (when both are known) and adds the plane's tilt
        /// to the alpha tilt; without a sample plane the position is returned as it is.
        /// </summary>
        public Position MechanicalToStage(Position mechanicalPosition)
        {
            if (!samplePlaneTilt.HasValue)
            {
                return mechanicalPosition;
            }
            double theta = samplePlaneTilt.Value.Radians;
            Length? y = mechanicalPosition.Y;
            Length? z = mechanicalPosition.Z;
            if (y.HasValue && z.HasValue)
            {
                double ym = y.Value.Meters, zm = z.Value.Meters;
                y = Length.FromMeters(ym * Math.Cos(theta) + zm * Math.Sin(theta));
                z = Length.FromMeters(-ym * Math.Sin(theta) + zm * Math.Cos(theta));
            }
            Angle? tilt = mechanicalPosition.AT.HasValue ? Angle.FromRadians(mechanicalPosition.AT.Value.Radians + theta) : (Angle?)null;
            return new Position(mechanicalPosition.X, y, z, mechanicalPosition.R, tilt, mechanicalPosition.BT);
        }

        /// <summary>
        /// The rotation about X by the sample plane tilt (row vectors); the identity without a plane.
        /// </summary>
        public StageMatrix StageToMechanicalMatrix
        {
            get
            {
                double theta = SamplePlaneTilt.Radians;
                double cos = Math.Cos(theta), sin = Math.Sin(theta);
                return new StageMatrix(1, 0, 0, 0, 0, cos, sin, 0, 0, -sin, cos, 0, 0, 0, 0, 1);
            }
        }
    }
}
