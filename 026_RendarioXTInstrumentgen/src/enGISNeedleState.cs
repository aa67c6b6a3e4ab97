/*
 * Needle states are numbered 0 to 5. The moving states, inserting and retracting, come after the
 * settled ones.
 */
namespace Rendario.XT.Instrument.gen
{
	public enum enGISNeedleState
	{
		enGISNeedleStateOffline = 0,
		enGISNeedleStateInserted = 1,
		enGISNeedleStateRetracted = 2,
		enGISNeedleStateInserting = 3,
		enGISNeedleStateRetracting = 4,
		enGISNeedleStateError = 5
	}
}
