using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
	/// <summary>
	/// Implementations receive the liberation data of every grain in one particle and return one
	/// value per compositional range, so the dictionary is keyed by range rather than by grain.
	/// </summary>
	public interface ILiberationCalculationService
	{
		/// <summary>
		/// Calculate a single liberation value for a particle, representing the
		/// proportion of time that pixels in the particle are contained within solid solutions.
		/// </summary>
		Dictionary<SolidSolutionCompositionalRangeId, double> Calculate(IMineralDatabase mineralDatabase, List<LiberationData> grainLiberationDataForParticle);
	}
}
