/*
 * Allows a move only when both the start and the end mechanical positions pass the same check:
 * tilt between -55 and 55 degrees and X at most 20 mm. On failure it returns false and hands back
 * the start position as the corrected position.
 */
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// PositionConstraint for verifying stage motion under iFLM imaging.
	/// </summary>
	public class IflmMoveConstraint : ISemPositionConstraint
	{
		public IflmMoveConstraint(ISemManager semManager)
		{

		}

		public bool TryCorrectMovement(Position mechanicalStartPos, Position mechanicalEndPos, out Position mechanicalCorrectedPos)
		{
			if (IsPosOK(mechanicalStartPos) && IsPosOK(mechanicalEndPos))
			{
				mechanicalCorrectedPos = mechanicalEndPos;
				return true;
			}
			else
			{
				mechanicalCorrectedPos = mechanicalStartPos;
				return false;
			}
		}

		bool IsPosOK(Position pos)
		{
			// An axis that is null is not checked. For example, a tilt of 55 degrees passes, 56
			// fails, and an X of exactly 20.0 mm passes.
			if (pos.AT != null)
			{
				double tiltDegrees = (pos.AT.Value.Unwind180ToNeg180()).Degrees;
				if (tiltDegrees < -55 || tiltDegrees > 55)
					return false;
			}

			if (pos.X != null)
			{
				if (pos.X.Value.Millimeters > 20.0)
					return false;
			}

			return true;
		}
	}
}
