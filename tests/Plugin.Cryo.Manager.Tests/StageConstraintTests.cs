/*
 * Checks the stage move constraints and the stage lock against a MechanicalStage model. At builds
 * positions from millimetres and degrees. Each constraint's TryCorrectMovement gets a start and a
 * target and is judged by its return value and the corrected position it outputs.
 */
using System;
using System.Collections.Generic;
using Plugin.Cryo.Manager;
using Rendario.Applications.Perseus.Base.Types;
using SemStage;
using Xunit;

namespace Plugin.Cryo.Manager.Tests
{
    public class StageConstraintTests
    {
        private static Position At(double xMm, double zMm, double tiltDegrees)
        {
            // X and Z are converted from millimetres to metres. Y and the first angle stay zero,
            // and the tilt goes into the last angle, which the tests read back as AT.
            return new Position(Length.FromMeters(xMm / 1e3), Length.FromMeters(0), Length.FromMeters(zMm / 1e3), Angle.FromDegrees(0), Angle.FromDegrees(tiltDegrees));
        }

        [Theory]
        [InlineData(12, 60, 45)]   // high and tilted: the tilt is clamped to the safe tilt
        [InlineData(12, 30, 30)]   // high but flat enough
        [InlineData(5, 60, 60)]    // tilted but low
        [InlineData(10, 60, 60)]   // at the Z limit is not past it
        public void CryoConstraintClampsTheTiltOnlyWhenZAndTiltArePastTheirLimits(double zMm, double tiltDegrees, double expectedTilt)
        {
            // The safe tilt is 45° and the Z limit 10 mm. The tilt is lowered only when Z exceeds
            // 10 mm and the tilt exceeds 45°, so 12 mm at 60° gives 45° while the other rows keep
            // their tilt. In every row the move is accepted and X and Z are unchanged.
            var constraint = new CryoPositionConstraint(new SemMicroscope(new MechanicalStage()), Angle.FromDegrees(45), Length.FromMeters(10e-3));
            Position target = At(3, zMm, tiltDegrees);

            Assert.True(constraint.TryCorrectMovement(At(0, 0, 0), target, out Position corrected));

            Assert.Equal(expectedTilt, corrected.AT.Value.Degrees, 6);
            Assert.Equal(target.X, corrected.X);
            Assert.Equal(target.Z, corrected.Z);
        }

        [Fact]
        public void CryoConstraintChecksInSampleCoordinatesAndCorrectsTheMechanicalTilt()
        {
            // On a sample plane tilted by 20°, a mechanical tilt of 30° is 50° for the sample; the
            // sample's safe 45° is a mechanical 25°.
            var stage = new MechanicalStage(Angle.FromDegrees(20));
            var constraint = new CryoPositionConstraint(new SemMicroscope(stage), Angle.FromDegrees(45), Length.FromMeters(10e-3));

            constraint.TryCorrectMovement(At(0, 0, 0), At(0, 12, 30), out Position corrected);

            Assert.Equal(25, corrected.AT.Value.Degrees, 6);
            // Mapping the corrected mechanical position back to stage coordinates gives the
            // sample's 45°.
            Assert.Equal(45, stage.MechanicalToStage(corrected).AT.Value.Degrees, 6);
        }

        [Theory]
        [InlineData(0, 55, true)]
        [InlineData(0, 56, false)]
        [InlineData(0, -56, false)]
        [InlineData(0, 340, true)]    // unwound to -20°
        [InlineData(0, 300, false)]   // unwound to -60°
        [InlineData(20, 0, true)]
        [InlineData(21, 0, false)]
        [InlineData(-50, 0, true)]    // only positive X is limited
        public void IflmConstraintAllowsTiltsUpTo55DegreesAndXUpTo20Mm(double xMm, double tiltDegrees, bool allowed)
        {
            // The window is a tilt within ±55° after unwinding and X up to 20 mm. A refused move
            // returns false and leaves the corrected position at the start.
            var constraint = new IflmMoveConstraint(null);
            Position start = At(0, 0, 0);

            Assert.Equal(allowed, constraint.TryCorrectMovement(start, At(xMm, 0, tiltDegrees), out Position corrected));
            Assert.Equal(allowed ? At(xMm, 0, tiltDegrees) : start, corrected);
        }

        [Fact]
        public void IflmConstraintRefusesEveryMoveFromOutsideTheWindow()
        {
            // A start at 60° tilt is outside the window, so even a move back to level is refused.
            Assert.False(new IflmMoveConstraint(null).TryCorrectMovement(At(0, 0, 60), At(0, 0, 0), out Position corrected));
            Assert.Equal(At(0, 0, 60), corrected);
        }

        [Fact]
        public void StageLockFollowsTheStagePositionEvents()
        {
            var stage = new MechanicalStage();
            var stageLock = new IflmStageLock(new SemMicroscope(stage));
            var changes = new List<bool>();
            stageLock.IsLockedChanged += (sender, e) => changes.Add(stageLock.IsLocked);

            // The first move locks the stage at 60° tilt. The second stays locked and raises no
            // event. The third, back to 10° at X 0, unlocks it; IsLockedChanged fires only on a
            // change.
            stage.MoveTo(At(0, 0, 60));
            stage.MoveTo(At(25, 0, 60));
            stage.MoveTo(At(0, 0, 10));

            Assert.Equal(new[] { true, false }, changes);
            Assert.False(stageLock.IsLocked);
        }

        [Fact]
        public void StageLockTakesTheStateAtConstructionAndStaysOpenWithoutAStage()
        {
            var stage = new MechanicalStage();
            stage.MoveTo(At(21, 0, 0));

            // The lock reads the stage when it is built, here at X 21 mm, past the 20 mm limit.
            // With no microscope it stays unlocked.
            Assert.True(new IflmStageLock(new SemMicroscope(stage)).IsLocked);
            Assert.False(new IflmStageLock(null).IsLocked);
        }
    }
}
