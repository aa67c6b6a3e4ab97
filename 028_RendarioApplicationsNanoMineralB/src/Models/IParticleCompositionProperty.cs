/*
 * One composition entry of a particle: id, pixel area, density and weight.
 */
using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	public interface IParticleCompositionProperty
	{
		Guid Id { get; }
		double PixelArea { get; }
		double Density { get; }
		double Weight { get; }
	}
}
