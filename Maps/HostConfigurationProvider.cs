/*
 * Stores plugin settings and per-project data as XML files named by the plugin GUID, serialized
 * with DataContractSerializer. Settings go to a fixed folder, while project data follows the
 * application service's ProjectFolder as it is at each call. A missing or unreadable file yields
 * null, and registered display names are used only to label read errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// Keeps plugin settings in settings/&lt;plugin GUID&gt;.xml of the data folder and project
    /// data in project/&lt;plugin GUID&gt;.xml, written with the DataContract serializer.
    /// </summary>
    internal sealed class HostConfigurationProvider : IConfigurationProvider
    {
        private readonly string settingsFolder;
        private readonly HostApplicationService applicationService;
        /// <summary>
        /// Filled by Register, and read only to name a plugin in a read-error message.
        /// </summary>
        private readonly Dictionary<Guid, string> displayNames = new Dictionary<Guid, string>();

        public HostConfigurationProvider(string dataFolder, HostApplicationService applicationService)
        {
            settingsFolder = Path.Combine(dataFolder, "settings");
            this.applicationService = applicationService;
        }

        public void Register(Guid pluginGuid, string displayName)
        {
            // Registering the same GUID again replaces the earlier name.
            displayNames[pluginGuid] = displayName;
        }

        public T GetSettings<T>(Guid pluginGuid) where T : class
        {
            return Read<T>(Path.Combine(settingsFolder, pluginGuid + ".xml"), pluginGuid);
        }

        public void StoreSettings(Guid pluginGuid, object settings)
        {
            Write(Path.Combine(settingsFolder, pluginGuid + ".xml"), settings);
        }

        /// <summary>
        /// The console has one project; a project passed in is that one or none.
        /// </summary>
        public T GetProjectData<T>(Guid pluginGuid, object project = null) where T : class
        {
            // The project is compared by reference, so only the very object held as CurrentProject
            // counts.
            if (project != null && project != applicationService.CurrentProject)
            {
                return null;
            }
            // ProjectFolder is read at each call, so after OpenProject the data comes from
            // projects/<GUID>/.
            return Read<T>(Path.Combine(applicationService.ProjectFolder, pluginGuid + ".xml"), pluginGuid);
        }

        public void StoreProjectData(Guid pluginGuid, object projectData)
        {
            Write(Path.Combine(applicationService.ProjectFolder, pluginGuid + ".xml"), projectData);
        }

        private T Read<T>(string file, Guid pluginGuid) where T : class
        {
            // A missing file gives null, the same result as a file that cannot be deserialized.
            if (!File.Exists(file))
            {
                return null;
            }
            // Only SerializationException is handled here; I/O errors reach the caller.
            try
            {
                using (var stream = File.OpenRead(file))
                {
                    return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
                }
            }
            catch (SerializationException ex)
            {
                // An unregistered plugin leaves name null, and the GUID is printed instead.
                displayNames.TryGetValue(pluginGuid, out string name);
                Console.Error.WriteLine($"Stored data of {name ?? pluginGuid.ToString()} in {file} cannot be read: {ex.Message}");
                return null;
            }
        }

        private static void Write(string file, object value)
        {
            // Serializing into memory first means a serializer failure leaves any existing file
            // untouched and creates no folder.
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(value.GetType()).WriteObject(stream, value);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, stream.ToArray());
            }
        }
    }
}
