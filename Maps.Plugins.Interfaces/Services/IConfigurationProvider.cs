using System;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Keeps each plugin's settings (per user) and project data (per project), keyed by the
    /// plugin's GUID. A value that was never stored reads as null.
    /// </summary>
    public interface IConfigurationProvider
    {
        /// <summary>
        /// Makes the plugin known under its display name before it stores anything.
        /// </summary>
        void Register(Guid pluginGuid, string displayName);

        T GetSettings<T>(Guid pluginGuid) where T : class;

        void StoreSettings(Guid pluginGuid, object settings);

        /// <summary>
        /// Data of the current project, or of the given project when one is passed.
        /// </summary>
        T GetProjectData<T>(Guid pluginGuid, object project = null) where T : class;

        /// <summary>
        /// Stores into the current project.
        /// </summary>
        void StoreProjectData(Guid pluginGuid, object projectData);
    }
}
