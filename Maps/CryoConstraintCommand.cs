using System;
using System.Globalization;
using Plugin.Cryo.Manager;
using Rendario.Applications.Perseus.Base.Types;
using SemStage;

namespace Maps
{
    /// <summary>
    /// <c>Maps cryo-constraint &lt;x&gt; &lt;y&gt; &lt;z&gt; &lt;tilt&gt;</c> (mm, mm, mm, degrees): a move of the SEM stage
    /// stand-in from zero to the position, put through the cryo manager's constraints, each printed with what it
    /// does to the move; then the stage goes there and the iFLM stage lock, which follows the stage, says whether
    /// it locked.
    /// </summary>
    internal static class CryoConstraintCommand
    {
        // The safe limits come from the SEM side's configuration, which this build does not hold: the
        // command gives the constraint these.
        private static readonly Angle SafeTilt = Angle.FromDegrees(45);
        private static readonly Length SafeSampleZ = Length.FromMeters(10e-3);

        public static int Run(string[] args)
        {
            if (args.Length != 4)
            {
                throw new ArgumentException("cryo-constraint needs <x> <y> <z> in mm and <tilt> in degrees.");
            }
            double[] values = new double[4];
            for (int i = 0; i < 4; i++)
            {
                if (!double.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                {
                    throw new ArgumentException($"'{args[i]}' is not a number.");
                }
            }

            var stage = new MechanicalStage();
            var microscope = new SemMicroscope(stage);
            var stageLock = new IflmStageLock(microscope);
            Position start = stage.CurrentMechanicalPosition;
            var target = new Position(Length.FromMeters(values[0] / 1e3), Length.FromMeters(values[1] / 1e3), Length.FromMeters(values[2] / 1e3),
                null, Angle.FromDegrees(values[3]));
            Console.WriteLine($"stage at {start}; requested {target}");

            bool allowed = new CryoPositionConstraint(microscope, SafeTilt, SafeSampleZ).TryCorrectMovement(start, target, out Position corrected);
            Console.WriteLine($"CryoPositionConstraint (safe tilt {SafeTilt}, safe sample Z {SafeSampleZ}): {Outcome(allowed, target, corrected)}");

            allowed = new IflmMoveConstraint(microscope).TryCorrectMovement(start, target, out corrected);
            Console.WriteLine($"IflmMoveConstraint (|tilt| up to 55°, X up to 20 mm): {Outcome(allowed, target, corrected)}");

            Console.Write($"IflmStageLock: {(stageLock.IsLocked ? "locked" : "unlocked")}; ");
            stage.MoveTo(target);
            Console.WriteLine($"the stage moved to {stage.CurrentMechanicalPosition}: {(stageLock.IsLocked ? "locked: " + stageLock.Message : "unlocked")}");
            return 0;
        }

        private static string Outcome(bool allowed, Position target, Position corrected)
        {
            if (!allowed)
            {
                return $"refused, the stage stays at {corrected}";
            }
            return corrected == target ? "allowed as requested" : $"allowed, corrected to {corrected}";
        }
    }
}
