using System;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Attributes;

namespace TemApp.OneOmp.IOM4.Extensions
{
    /// <summary>The detector kind a server detector is, by its name.</summary>
    public static class DetectorExtensions
    {
        /// <summary>The kind whose name is the detector's name; throws <see cref="OmpException"/> for a name no kind has.</summary>
        public static Detector ToDetectorId(this string detectorName)
        {
            foreach (var detector in Enum.GetValues(typeof(Detector)).Cast<Detector>())
            {
                if (detector.ToName() == detectorName)
                {
                    return detector;
                }
            }
            throw new OmpException($"Detector '{detectorName}' is of no known kind.");
        }
    }
}
