using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// A rule the SEM stage puts every requested move through, in mechanical coordinates.
    /// </summary>
    public interface ISemPositionConstraint
    {
        /// <summary>
        /// False refuses the move; mechanicalCorrectedPos is where the stage may go instead.
        /// </summary>
        bool TryCorrectMovement(Position mechanicalStartPos, Position mechanicalEndPos, out Position mechanicalCorrectedPos);
    }
}
