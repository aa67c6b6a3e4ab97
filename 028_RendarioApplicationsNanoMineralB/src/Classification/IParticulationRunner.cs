using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
	/// <summary>
	/// Perform all the steps to go from a mosaic with all the classification data to a particulate data set
	///  - ConnectedComponents
	///  - GreyDilation
	///  - BinaryOpening
	///  - MeanImage
	///  - DistanceTransform
	///  - FindRegionalMaxima
	///  - Invert
	///  - FillSmallHoles
	///  - MorphologicalReconstruction
	///  - RemoveNonMaxima
	///  - ImageLabeling
	///  - WaterShedSeparator
	///  - Invert
	///  - ArrangeAccordingToRowColumn
	///  - DetailEnhancedContourDetector
	///  - Histogram
	///  - FindContours
	/// [ - FindLargestNonFrameContours]
	///  - ApplyPolyDPAlgorithm
	///  - StandardContoursChain Creation
	/// </summary>
	public interface IParticulationRunner
	{
        /// <summary>
        /// Produces particles from the classified mosaic of one tileset; the BSE threshold is
        /// passed in by the caller, and progress is reported through the display given.
        /// </summary>
        Task<IList<Particle>> Run(string datadirectory,Guid tilesetGuid, double bseThresdhold, IProgressDisplay progressDisplay);
        /// <summary>
        /// Persists particles for the same data directory and tileset used by Run, so both calls
        /// need matching arguments.
        /// </summary>
        void SaveParticlesToDatabase(string datadirectory, Guid tilesetGuid, IEnumerable<Particle> newParticles,IProgressDisplay progressDisplay);
        /// <summary>
        /// Asynchronous so a caller can await the stop of a running particulation before releasing
        /// shared resources.
        /// </summary>
        Task CancelAsync();
	}
}
