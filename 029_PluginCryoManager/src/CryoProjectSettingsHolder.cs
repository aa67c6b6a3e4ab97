using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;
using Maps.Logging;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using System;
using System.Linq;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// This class is to hold on to persisting project data.  And fire events when this data has changed.
	/// </summary>
	public class CryoProjectSettingsHolder:ICryoProjectSettingsHolder, IPluginInteroperability, IPluginDescriptor
	{
		#region Fields
		/// <summary>
		/// holds on the application service
		/// </summary>
		readonly IApplicationService applicationService;

		/// <summary>
		/// The configuration provider (used for writing to the project file).
		/// </summary>
		readonly IConfigurationProvider configurationProvider;
		#endregion

		#region Settings Holders
		/// <summary>
		/// Holds project setting
		/// </summary>
		CryoProjectSettings projectSettings;

		/// <summary>
		/// To keep track of the current project.
		/// </summary>
		Guid projectGuid = Guid.Empty;
		#endregion

		/// <summary>
		/// Constructor.  Attaches to current project changing in the application services
		/// so that it appropriately reloads settings when project is changed.
		/// </summary>
		public CryoProjectSettingsHolder(IApplicationService applicationService, IConfigurationProvider configurationProvider)
		{
			this.applicationService = applicationService;
			this.configurationProvider = configurationProvider;

			applicationService.CurrentProjectChanging += ApplicationService_CurrentProjectChanging;
		}

		/// <summary>
		/// The application servie to whn we attach to know if the current project is changing.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ApplicationService_CurrentProjectChanging(object sender, EventArgs e)
		{
			// The cached guid is cleared first, so the setter below stamps whichever project is
			// current at this point.
			projectGuid = Guid.Empty;
			// This goes through the setter, which unhooks the old settings so that edits to them
			// no longer write into the new project.
			ProjectSettings = null;
		}

		/// <summary>
		/// The property holder for the project data within the class
		/// </summary>
		public CryoProjectSettings ProjectSettings
		{
			get {
				// The settings are reloaded lazily whenever the cached guid differs from the
				// current project's guid. With no project open, the guid is Guid.Empty.
				if (projectSettings == null || projectGuid != (applicationService.CurrentProject?.Guid ?? Guid.Empty))
				{
					// Read the project data
					var projectSettings = configurationProvider.GetProjectData<CryoProjectSettings>(PluginGuidHolder.Guid);
					// When the project has no stored data, fresh empty settings are used. They are
					// only written out once something changes.
					if (projectSettings == null)
						projectSettings = new CryoProjectSettings();

					// This is assigned through the setter, not the field, so the change handler is
					// attached and the project guid is recorded.
					ProjectSettings = projectSettings;
				}

				return projectSettings;
			}
			private set {
				// The handler is detached from the previous instance, so a stale settings object
				// can never trigger a store.
				if (projectSettings != null)
					projectSettings.PropertyChanged -= ProjectSettings_PropertyChanged;

				projectSettings = value;
				projectGuid = applicationService.CurrentProject?.Guid ?? Guid.Empty;

				if (projectSettings != null)
					projectSettings.PropertyChanged += ProjectSettings_PropertyChanged;
			}
		}

		/// <summary>
		/// The callback when any properties on the ProjectSettings class changes
		/// </summary>
		void ProjectSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every property change is written straight to the project file. This includes any
			// collection change that the settings report.
			configurationProvider.StoreProjectData(PluginGuidHolder.Guid, ProjectSettings);
			ProjectSettingsChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// This event is fired when project setting changes (or at project load time).
		/// </summary>

		public event EventHandler ProjectSettingsChanged;

		#region ICryoProjectSettingsHolder implementation
		/// <summary>
		/// The sample tilt property for the sample holder service
		/// </summary>
		public Angle SampleTilt { 
			get {
				// With no records, the tilt is zero degrees.
				if (!ProjectSettings.CryoSamplePlaneRecords.Any())
					return Angle.FromDegrees(0.0);

				// The most recently added record wins.
				return ProjectSettings.CryoSamplePlaneRecords.Last().SampleTilt;
			} 
		}
		#endregion

		#region IPluginInteroperability implementation

		/// <summary>
		/// This is a much safer method (as opposed to typeof(T).GUID) to expose plugin unique identifier
		/// </summary>
		public Guid PluginGuid
		{
			get { return PluginGuidHolder.Guid; }
		}
		#endregion
	}
}
