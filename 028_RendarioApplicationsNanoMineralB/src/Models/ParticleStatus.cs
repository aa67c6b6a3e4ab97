/*
 * None is the zero default; rejection is split into Rejected and RejectedByUser.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	public enum ParticleStatus
	{
		None,
		Rejected,
		RejectedByUser
	}
}
