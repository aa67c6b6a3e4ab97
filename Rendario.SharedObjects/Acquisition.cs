using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Rendario.SharedObjects
{
    /// <summary>Stored acquisition settings (part of a preset): the camera and how it is read out.</summary>
    [DataContract]
    public class Acquisition
    {
        [DataMember]
        public CameraAcquisition Camera { get; set; } = new CameraAcquisition();
    }

    /// <summary>
    /// The camera part of stored acquisition settings. <see cref="CameraSpecificInput"/> holds what
    /// only some cameras know (electron counting, fractionation, …), by key.
    /// </summary>
    [DataContract]
    public class CameraAcquisition
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>Exposure time in seconds.</summary>
        [DataMember]
        public double ExposureTime { get; set; }

        [DataMember]
        public int Binning { get; set; } = 1;

        [DataMember]
        public IDictionary<string, object> CameraSpecificInput { get; set; } = new Dictionary<string, object>();
    }
}
