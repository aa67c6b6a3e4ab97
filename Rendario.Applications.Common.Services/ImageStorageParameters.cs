using System.Runtime.Serialization;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Stored settings of where and how the images of an acquisition are written.
    /// </summary>
    [DataContract]
    public class ImageStorageParameters : IImageStorageParameters
    {
    }
}
