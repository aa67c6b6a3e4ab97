using System.Runtime.Serialization;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Stored fractionation of a camera exposure into fractions of their own lengths.
    /// </summary>
    [DataContract]
    public class VaridistantFractionation : IVaridistantFractionation
    {
    }
}
