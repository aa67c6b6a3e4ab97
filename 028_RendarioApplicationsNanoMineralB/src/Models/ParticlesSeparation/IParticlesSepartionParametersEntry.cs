/*
 * Particle separation tuning values: a threshold, an h-minima depth, distance transform
 * normalisation bounds, and spatial and range sigmas for the detail-enhance and edge-preserve
 * filters.
 */
using System.ComponentModel.DataAnnotations;


namespace Rendario.Applications.NanoMineral.BasicTypes.Models.ParticlesSeparation
{
    public interface IParticlesSepartionParametersEntry
    {
        int Threshold { get; }
        int HMinima { get; }
        int DistanceTransformationNormMin { get; }
        int DistanceTransformationNormMax { get; }
        float DetailEnhanceSigmaS { get; }
        float DetailEnhanceSigmaR { get; }
        float EdgePreserveSigmaS { get; }
        float EdgePreserveSigmaR { get; }
    }
}
