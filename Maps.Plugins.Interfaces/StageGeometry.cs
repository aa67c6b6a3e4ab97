using System;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// What the microscope's stage can do.
    /// </summary>
    public interface IStageGeometry
    {
        bool IsStageRotationSupported { get; }

        bool CanRotateStage { get; }

        event EventHandler<EventArgs<bool>> CanRotateStageChanged;

        event EventHandler StageGeometryChanged;
    }

    /// <summary>
    /// The range of positions the stage can reach, or null when it is not known.
    /// </summary>
    public interface IStageLimitsGeometry
    {
        Limits<Position>? StageLimits { get; }
    }
}
