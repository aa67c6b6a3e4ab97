using System;

namespace ImageProcessing.ParticleProcessing.MLA
{
    /// <summary>
    /// Holds the implementation of a set of particle splitter algorithms
    /// </summary>
    public interface IParticleSplitters : IDisposable
    {
        /// <summary>
        /// E, T and F correspond to the SplitType values of the same letters.
        /// </summary>
        IDeagg ESplitter { get; }

        IDeagg TSplitter { get; }

        IDeagg FSplitter { get; }
    }
}
