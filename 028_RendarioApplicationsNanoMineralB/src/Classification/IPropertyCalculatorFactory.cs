/*
 * Builds a property calculator from a mineral database, liberation area and perimeter services, an
 * ESD service, a perimeter-to-stage centroid calculator and a pixel size in microns.
 */
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Nano.BasicTypes.Classification;

namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
	public interface IPropertyCalculatorFactory
	{
        IPropertyCalculator Create(
			IMineralDatabase mineralDatabase,
			ILiberationAreaCalculationService liberationAreaCalculationService,
			ILiberationPerimeterCalculationService liberationPerimeterCalculationService,
			IESDCalculationService esdCalculationService,
			IPixelPereimeterStageCoordinateCalculator centroidFromPerimeterService,
			double pixelSizeMicrons);
	}
}
