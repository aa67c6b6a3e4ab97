using System;
using System.Drawing;
using Autofac.Features.OwnedInstances;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;

namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
    /// <summary>
    /// Provide spatial access to classification data.  Allows access to the xray spectra that was generated to determine the classification
    /// </summary>
    /// <remarks>
    /// Since raw classification data is stored in contiguous blocks, spectra for different cells shares the same underlying data.  Therefore the abstraction provided by this interface therefore allows the code accessing the classification data to not need to know how the classification data has been broken up.
    /// </remarks>
    public interface ISpatialXRayData
    {
        /// <summary>
        /// Get data without bi-linear interpolation 
        /// </summary>
        ISpectrum GetSpectrumAtExactPoint(Point point);
        /// <summary>
        /// Get data that wasnt used to perform classification, but is representative at the requested point
        /// </summary>
        ISpectrum GetSpectrumRepresentingPoint(Point point, out Point xrayPosition, out Guid? parentParticleId);
        /// <summary>
        /// Is data available at a given <paramref name="point"/>
        /// </summary>
        bool IsDataAvailableAt(Point point);
        /// <summary>
        /// Get the classification result to which contained the xray used to generate.
        /// </summary>
        /// <remarks>
        /// Calling this method implies that exact point data was used for the classificaton.  Typically this is coded to serach a hashtable of precomputed classification results.
        /// </remarks>
        PixelClassification GetClassificationResultAtPoint(Point point);
        /// <summary>
        /// Retrieve the number of spectra that have been stored
        /// </summary>
        /// <remarks>
        /// Note that these might not all be distinct.   
        /// </remarks>
         long TotalSpectraStored { get; }
    }

    /// <summary>
    /// Each call yields an owned instance, so the caller disposes it to release the scope that
    /// created it.
    /// </summary>
    public delegate Owned<ISpatialXRayData> SpatialXRayDataFactory();
}
