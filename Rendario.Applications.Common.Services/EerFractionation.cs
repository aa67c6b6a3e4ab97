using System.Runtime.Serialization;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Stored fractionation of a camera exposure into EER frames.
    /// </summary>
    [DataContract]
    public class EerFractionation : IFractionationType
    {
    }
}
