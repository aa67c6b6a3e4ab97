/*
 * Grain identity, its owning particle id, and its area and weight properties.
 */
using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	public interface IGrain
	{
	    Guid Id { get; }
		Guid ParticleId { get; }
	    IGrainProperties Properties { get; }
	}
}
