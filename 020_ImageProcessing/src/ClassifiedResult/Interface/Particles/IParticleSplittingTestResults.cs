/*
 * Collects testing output from a splitting run. AddResult records each step's name, duration and
 * result Mat, StepResults exposes them, TotalProcessingTime is settable by the caller, and
 * SaveResults writes everything to a directory.
 */
using System;
using System.Collections.Generic;
using Emgu.CV;

namespace ClassifiedResult.Interface.Particles
{
    public interface IParticleSplittingTestResults
    {
        TimeSpan TotalProcessingTime { get; set; }
        List<IParticleSplittingStepResult> StepResults { get; }
        
        void SaveResults(string destionationDir);
        void AddResult(string processName, TimeSpan timeItTook, Mat resultingImage);
    }
}
