using System;
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IXRayReader : IDisposable
    {
        ISpectrum GetSpectrum(IXRayId spectrumId);
        /// <summary>
        /// One channel count shared by every spectrum from this reader.
        /// </summary>
        int NumChannelsForAllSpectra { get; }
        IEmsSpectrum GetSampleSpectrum();

        /// <summary>
        /// Get all elemental records for a given xray, without doing reductions into concentrations per element etc
        /// </summary>
        /// <param name="xrayId">The X-ray</param>
        /// <returns></returns>
        IEnumerable<QuantifiedElement> GetElementalClassificationRecords(IXRayId xrayId);

        uint XrayCount { get; }
    }
    /// <summary>
    /// The reader is returned as Owned, so the caller must dispose it to release the reader and its
    /// dependencies.
    /// </summary>
    public delegate Autofac.Features.OwnedInstances.Owned<IXRayReader> XRayReaderFactory();
}
