using System.Runtime.Serialization;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Stored fractionation of a camera exposure into fractions of equal length.
    /// </summary>
    [DataContract]
    public class EquidistantFractionation : IFractionationType
    {
    }
}
