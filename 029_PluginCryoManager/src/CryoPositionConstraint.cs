using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;
using Maps.Logging;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// This class is a subclass of ISemPositionConstraint.  It constrains SEM stage positions to be
	/// within safe tilt and z ranges.
	/// </summary>
	public class CryoPositionConstraint : ISemPositionConstraint
	{
		#region Fields
		/// <summary>
		/// SEM microscope manager
		/// </summary>
		private readonly ISemManager semManager;

		/// <summary>
		/// Safe sample tilt limit
		/// </summary>
		private readonly Angle safeTilt;

		/// <summary>
		/// Safe sample z limit
		/// </summary>
		private readonly Length safeSampleZ;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="xtManager">SEM Stage manager object</param>
		/// <param name="safeTilt">Safe sample tilt</param>
		/// <param name="safeSampleZ">Safe sample Z</param>
		public CryoPositionConstraint(ISemManager xtManager, Angle safeTilt, Length safeSampleZ)
		{
			semManager = xtManager;
			this.safeTilt = safeTilt;
			this.safeSampleZ = safeSampleZ;

			Log.Write($"CryoPositionConstraint created;   safeTilt: {safeTilt.Degrees}deg   safeSampleZ: {safeSampleZ.Millimeters}mm", LogSeverity.Debug, "Developer2", nameof(CryoPositionConstraint));
		}
		#endregion

		#region ISemPositionConstraint

		/// <summary>
		/// Sample end position in mechanical coordinates
		/// </summary>
		/// <param name="mechanicalStartPos">Start position (not used)</param>
		/// <param name="mechanicalEndPos">End/Target position (will be modified to be a safe position if necessary)</param>
		/// <param name="mechanicalCorrectedPos">Corrected/Safe position</param>
		/// <returns>Always true</returns>
		public bool TryCorrectMovement(Position mechanicalStartPos, Position mechanicalEndPos, out Position mechanicalCorrectedPos)
		{
			// The check is done in sample coordinates, but the corrected position stays in
			// mechanical coordinates because that is what the stage is given.
			Position sampleEndPos = semManager.Stage.MechanicalToStage(mechanicalEndPos);

			Log.Write($"CryoPositionConstraint.LimitMovement:   sampleEndPos.T: {sampleEndPos.AT?.Degrees ?? double.NaN}deg   sampleEndPos.Z: {sampleEndPos.Z?.Millimeters ?? double.NaN}mm", LogSeverity.Debug, "Developer2", nameof(CryoPositionConstraint));

			// Tilt is clamped only when both Z and tilt are known and both exceed their limits. A
			// position that is high but flat, or tilted but low, passes through unchanged.
			if (sampleEndPos.Z != null &&
				sampleEndPos.Z.Value > safeSampleZ &&
				sampleEndPos.AT is not null &&
				sampleEndPos.AT.Value > safeTilt
				)
			{
				// Only the tilt is replaced: the mechanical tilt is lowered by as much as the sample
				// tilt is past safeTilt. X, Y, Z and R keep their requested mechanical values, so the
				// move still takes place, just at the limit tilt of the sample.
				mechanicalCorrectedPos = new Position(mechanicalEndPos.X, mechanicalEndPos.Y, mechanicalEndPos.Z, mechanicalEndPos.R, Angle.FromRadians(mechanicalEndPos.AT.Value.Radians - (sampleEndPos.AT.Value.Radians - safeTilt.Radians)), null);
			}
			else
			{
				mechanicalCorrectedPos = mechanicalEndPos;
			}

			// This constraint never rejects a move. It either passes the target through or clamps
			// its tilt.
			return true;
		}
		#endregion
	}
}
