using System.Runtime.Serialization;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// A stored preset of a TEM application: its name and the optics and acquisition settings it
    /// applies. The camera's own settings (fractionation, storage) travel in the acquisition's
    /// camera-specific input, so readers must know their types.
    /// </summary>
    [DataContract]
    public class MicroscopeSettings
    {
        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public Optics Optics { get; set; }

        [DataMember]
        public Acquisition Acquisition { get; set; }
    }
}
