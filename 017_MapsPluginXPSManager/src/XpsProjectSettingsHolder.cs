/*
 * Keeps the XPS settings in step with the host's active project, matching them by project Guid.
 * Settings load lazily: each read of ProjectSettings compares the active Guid with the cached one
 * and reloads only on a mismatch, creating defaults when nothing is stored. Swapping settings
 * moves the PropertyChanged subscription and raises ProjectSettingsChanged, and each property edit
 * saves the settings and raises it again.
 */
using Maps.Plugins.Interfaces.Services;
using System;

namespace MapsPlugin.XPS.Manager
{
	public class XpsProjectSettingsHolder
	{
		public event EventHandler ProjectSettingsChanged;

		private IApplicationService applicationService;
		private IConfigurationProvider configurationProvider;
		private XpsProjectSettings projectSettings;
		private Guid projectGuid = Guid.Empty;

		public XpsProjectSettingsHolder(IApplicationService applicationService, IConfigurationProvider configurationProvider)
		{
			this.applicationService = applicationService;
			this.configurationProvider = configurationProvider;

			applicationService.CurrentProjectChanging += ApplicationService_CurrentProjectChanging;
			applicationService.CurrentProjectChanged += ApplicationService_CurrentProjectChanged;
		}

		/// <summary>
		/// Clears before the switch so edits made during it are not saved under the outgoing
		/// project; the Guid reset forces a reload on the next read.
		/// </summary>
		private void ApplicationService_CurrentProjectChanging(object sender, EventArgs e)
		{
			SetProjectSettings(null, Guid.Empty);
		}

		private void ApplicationService_CurrentProjectChanged(object sender, EventArgs e)
		{
			UpdateProjectSettings();
		}

		public XpsProjectSettings ProjectSettings
		{
			get { 
				UpdateProjectSettings(); 
				return projectSettings; 
			}
		}

		private void UpdateProjectSettings()
		{
			// A null project maps to Guid.Empty, which discards cached settings instead of loading
			// any.
			var currentGuid = applicationService.CurrentProject?.Guid ?? Guid.Empty;
			if (currentGuid != projectGuid)
			{
				if (currentGuid != Guid.Empty)
				{
					var projectSettings = configurationProvider.GetProjectData<XpsProjectSettings>(PluginGuidHolder.Guid, null);

					if (projectSettings == null)
					{
						projectSettings = new XpsProjectSettings();
					}

					SetProjectSettings(projectSettings, currentGuid);
				}
				else
				{
					SetProjectSettings(null, Guid.Empty);
				}
			}
		}

		private void SetProjectSettings(XpsProjectSettings newProjectSettings, Guid newProjectGuid)
		{
			// Unhooking first keeps replaced settings from saving or raising events later.
			if(projectSettings != null)
			{
				projectSettings.PropertyChanged -= ProjectSettings_PropertyChanged;
			}

			this.projectSettings = newProjectSettings;
			this.projectGuid = newProjectGuid;

			if (projectSettings != null)
			{
				projectSettings.PropertyChanged += ProjectSettings_PropertyChanged;
			}

			ProjectSettingsChanged?.Invoke(this, EventArgs.Empty);
		}

		private void ProjectSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Saves the whole settings object, not just the changed property.
			configurationProvider.StoreProjectData(PluginGuidHolder.Guid, ProjectSettings);

			ProjectSettingsChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
