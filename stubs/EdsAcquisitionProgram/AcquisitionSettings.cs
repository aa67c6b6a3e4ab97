// Stands in for the settings classes of the EDS acquisition program's COM server ExternalControlLib
// (AcquisitionSettingsCollection, EdsAcquisitionSettings, CustomFields): what a client hands the
// program with a start, kept as given and read by the acquisition (see EdsProgram).
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ExternalControlLib
{
    /// <summary>The settings of one kind of acquisition.</summary>
    public interface IAcquisitionSettings
    {
    }

    [Guid("1EC08CA9-E971-47E9-9203-B0C29EDC528C")]
    public class AcquisitionSettingsCollection
    {
        internal readonly List<IAcquisitionSettings> Items = new List<IAcquisitionSettings>();

        public void Add(IAcquisitionSettings settings)
        {
            Items.Add(settings);
        }
    }

    [Guid("DF4FFA8D-9EFA-418F-BC49-D4801B518E8C")]
    public class EdsAcquisitionSettings : IEdsAcquisitionSettings
    {
        /// <summary>Bits: 1 integrated counts, 2 deconvoluted (net) counts, 4 weight percent, 8 atomic percent.</summary>
        public uint QuantificationModes { get; set; }
    }

    /// <summary>Named values the program stores with the experiment and writes into each result's metadata.</summary>
    [Guid("546A6554-5E4D-4D20-9AB0-9698CDB5E5EC")]
    public class CustomFields
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            Values[name] = value;
        }
    }
}
