using System.Runtime.Serialization;

namespace Rendario.SharedObjects
{
    /// <summary>
    /// The optics part of stored microscope settings (a preset): the column mode it needs and the
    /// values that go with it. Values left null were not stored.
    /// </summary>
    [DataContract]
    public class Optics
    {
        [DataMember]
        public ColumnOperatingMode ColumnOperatingMode { get; set; }

        [DataMember]
        public ProjectorMode ProjectorMode { get; set; }

        [DataMember]
        public ObjectiveLensMode ObjectiveLensMode { get; set; }

        [DataMember]
        public ProbeMode ProbeMode { get; set; }

        [DataMember]
        public bool EFTEMOn { get; set; }

        [DataMember]
        public double? Intensity { get; set; }

        [DataMember]
        public OpticsApertures Apertures { get; set; }
    }

    /// <summary>The apertures of stored optics settings; null where none is used.</summary>
    [DataContract]
    public class OpticsApertures
    {
        [DataMember]
        public ApertureSetting C2Aperture { get; set; }
    }

    /// <summary>An aperture of stored optics settings, by its diameter in metres.</summary>
    [DataContract]
    public class ApertureSetting
    {
        [DataMember]
        public double Diameter { get; set; }
    }
}
