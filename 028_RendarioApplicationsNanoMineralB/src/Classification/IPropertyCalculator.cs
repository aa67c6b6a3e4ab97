/*
 * Turns pixel counts into micron areas and lengths, and fills in measured properties on particles
 * and grains. A particle is computed from its pixel count including internal porosity and a greens
 * count. A grain also needs perimeter point lists, a long-acquisition flag and a weight.
 */
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.Report.Types;
using Nano.BasicTypes.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
	public interface IPropertyCalculator
	{
		AreaMicronsSquared CalculateAreaInMicronsSquared(double areaPixelCount);
	    LengthMicrons CalculateLengthInMicrons(double linearPixelCount);
		void Calculate(Particle particle, long particlePixelCountIncludingInternalPorosity, double particleGreensCount);
	    void CalculateGrainData(Particle particle, List<Grain> grains);

        void Calculate(
			Grain grain, 
			long pixelCount, 
			double greensCount, 
			List<Point[]> perimeters, 
			bool isLongAcquision, 
			WeightGrams weight);
	}
}
