/*
 * Describes one named splitting step: how long it took, and a result image that can be written to
 * a directory and located afterwards.
 */
using System;

namespace ClassifiedResult.Interface.Particles
{
    public interface IParticleSplittingStepResult
    {
        TimeSpan ProcessingTime { get; }
        string Name { get; }
        void SaveResultImage(string directory);
        string GetImageResultFile();
    }
}
