using System;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// The SEM stage. Mechanical coordinates are the stage's own axes; stage (sample) coordinates
    /// follow the sample plane once one is set, and equal the mechanical ones before.
    /// </summary>
    public interface ISemStage
    {
        /// <summary>
        /// The same point in stage (sample) coordinates.
        /// </summary>
        Position MechanicalToStage(Position mechanicalPosition);

        Position CurrentMechanicalPosition { get; }

        /// <summary>
        /// Raised with the new mechanical position whenever the stage has moved.
        /// </summary>
        event EventHandler<StagePositionChangedEventArgs> CurrentMechanicalPositionChanged;

        bool IsSamplePlaneSet { get; }

        /// <summary>
        /// Tilt of the sample plane against the mechanical stage; meaningful when IsSamplePlaneSet.
        /// </summary>
        Angle SamplePlaneTilt { get; }

        /// <summary>
        /// Takes stage (sample) coordinates to mechanical ones.
        /// </summary>
        StageMatrix StageToMechanicalMatrix { get; }
    }
}
