/*
 * Declares a disposable splitter whose single parameterless call returns a list of processing
 * particles.
 */
using System;
using System.Collections.Generic;

namespace ImageProcessing
{
    public interface IFirstPassSplitter : IDisposable
    {
        List<IProcessingParticle> FirstPassDeagg();
    }
}
