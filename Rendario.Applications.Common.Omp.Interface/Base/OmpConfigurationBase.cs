using System;
using System.IO;
using System.Xml.Serialization;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Base
{
    /// <summary>
    /// <inheritdoc cref="IOmpConfiguration"/> The values are kept in an XML file of the user's local
    /// application data; a configuration without a file name keeps them for the process only.
    /// </summary>
    public class OmpConfigurationBase : IOmpConfiguration
    {
        public OmpConfigurationBase() : this(null)
        {
        }

        /// <param name="fileName">The file name under the user's local application data ("Omp"), or null for none.</param>
        public OmpConfigurationBase(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Omp", fileName);
                if (File.Exists(FilePath))
                {
                    using (var reader = new StreamReader(FilePath))
                    {
                        var stored = (Values)new XmlSerializer(typeof(Values)).Deserialize(reader);
                        BeamBlankerUnblankSettingTime = stored.BeamBlankerUnblankSettingTime;
                    }
                }
            }
        }

        /// <summary>The file the values are saved to, or null.</summary>
        public string FilePath { get; }

        public double BeamBlankerUnblankSettingTime { get; set; } = -1;

        public void Save()
        {
            if (FilePath == null)
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var writer = new StreamWriter(FilePath))
            {
                new XmlSerializer(typeof(Values)).Serialize(writer, new Values { BeamBlankerUnblankSettingTime = BeamBlankerUnblankSettingTime });
            }
        }

        /// <summary>The stored form of the values.</summary>
        public class Values
        {
            public double BeamBlankerUnblankSettingTime { get; set; } = -1;
        }
    }
}
