using System.Runtime.Serialization;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// A stored preset of a TEM application for scanning (STEM); stored under its own contract.
    /// </summary>
    [DataContract]
    public class StemMicroscopeSettings : MicroscopeSettings
    {
    }
}
