using System.Runtime.Serialization;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// One stored dose fraction of a fractionated exposure.
    /// </summary>
    [DataContract]
    public class DoseFractionDefinition : IDoseFraction
    {
    }
}
