using System.Runtime.Serialization;
using Maps.Common.PerseusBase;

namespace Rendario.Applications.Perseus.Base
{
    /// <summary>
    /// The run state of a job as its engine reports it.
    /// </summary>
    [DataContract(IsReference = true)]
    public class JobDescriptor
    {
        public JobState JobState { get; set; }

        /// <summary>
        /// Fraction done, from 0 to 1.
        /// </summary>
        public double Progress { get; set; }
    }
}
