using Rendario.Applications.Perseus.Base.Types;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// This user scoped settings class is to hold on to the user-configurable settings from the Cryo dialog.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable()]
	public class CryoSettings : INotifyPropertyChanged
	{
		// Maps has historically stored the value of this setting in the "leicaImportDefaultDirectory" variable so keep that
		// for backwards compatibility.
		[DataMember(Name ="leicaImportDefaultDirectory")]
		string fluorescenceImportDefaultDirectory = FluorescenceImportDefaultDirectoryDefault;
		/// <summary>
		/// This default is used both for new settings and for deserialized data whose directory is
		/// null or empty.
		/// </summary>
		private static readonly string FluorescenceImportDefaultDirectoryDefault = @"D:\";

		public enum ImportFluorescenceFileType
		{
			iFLM,
			Leica,
		}

		/// <summary>
		/// DataMember fields without an Order are written before the ordered ones. Order=2 and
		/// Order=3 mark fields that were appended later.
		/// </summary>
		[DataMember] Color defaultSiteColor = Colors.Cyan;
		[DataMember] bool watchActive;
		[DataMember(Order = 2)]
		bool automaticImport;
		[DataMember]
		string watchedDirectory;
		/// <summary>
		/// This is nullable so that data saved without this member reads as null. The getter then
		/// treats null as true.
		/// </summary>
		[DataMember(Order = 3)]
		bool? restrictMovesUnderIFLM;
		/// <summary>
		/// This is kept so that Enabled set by the user can be told apart from its default value.
		/// </summary>
		[DataMember]
		bool enabledIsUserSet = false;
		[DataMember]
		bool enabled;
		[DataMember]
		ImportFluorescenceFileType defaultImportFluorescenceFileType = ImportFluorescenceFileType.iFLM;

		[OnDeserialized]
		void OnDeserialized(StreamingContext context) {
			// Deserialization skips field initializers, so a missing member would otherwise stay
			// null.
			if (string.IsNullOrEmpty(fluorescenceImportDefaultDirectory)) {
				fluorescenceImportDefaultDirectory = FluorescenceImportDefaultDirectoryDefault;
			}
		}

		public Color DefaultSiteColor
		{
			get => defaultSiteColor;
			set {
				if (defaultSiteColor != value) {
					defaultSiteColor = value;
					OnPropertyChanged(nameof(DefaultSiteColor));
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the watch would be active
		/// </summary>
		public bool WatchActive
		{
			get => watchActive;
			set
			{
				if (watchActive != value)
				{
					watchActive = value;
					OnPropertyChanged(nameof(WatchActive));
					// Turning off the watch also turns off automatic import. Turning the watch on
					// does not turn import back on.
					if (!watchActive) AutomaticImport = false;
				}
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether the selected files will be automatically added once watcher finds them
		/// </summary>
		public bool AutomaticImport
		{
			get => automaticImport;
			set
			{
				if (automaticImport != value)
				{
					automaticImport = value;
					OnPropertyChanged(nameof(AutomaticImport));
				}
			}
		}
		/// <summary>
		/// Gets or sets the current active watched directory
		/// </summary>
		public string WatchedDirectory
		{
			get => watchedDirectory;
			set
			{
				if (watchedDirectory != value)
				{
					watchedDirectory = value;
					OnPropertyChanged(nameof(WatchedDirectory));
				}
			}
		}

		public string FluorescenceImportDefaultDirectory {
			get => fluorescenceImportDefaultDirectory;
			set {
				if (fluorescenceImportDefaultDirectory != value) {
					fluorescenceImportDefaultDirectory = value;
					OnPropertyChanged(nameof(FluorescenceImportDefaultDirectory));
				}
			}
		}

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				if (enabled != value)
				{
					enabled = value;
					// This flag is set once and never cleared, even if the value is later set
					// back.
					enabledIsUserSet = true;
					OnPropertyChanged(nameof(Enabled));
				}
			}
		}

		public ImportFluorescenceFileType DefaultImportFluorescenceFileType
		{
			get { return defaultImportFluorescenceFileType; }
			set
			{
				if (defaultImportFluorescenceFileType != value)
				{
					defaultImportFluorescenceFileType = value;
					OnPropertyChanged(nameof(DefaultImportFluorescenceFileType));
				}
			}
		}

		/// <summary>
		/// Returns whether the user has manually set the Enabled setting
		/// </summary>
		public bool EnabledIsSet
		{
			get { return enabledIsUserSet; }
		}

		/// <summary>
		/// Indicates whether stage movements are restricted under iFLM
		/// </summary>
		public bool RestrictMovesUnderIFLM
		{
			get { return restrictMovesUnderIFLM ?? true; }
			set
			{
				// When the stored value is null, setting either value stores it and raises a
				// change, even if it equals the default of true.
				if (restrictMovesUnderIFLM == null || restrictMovesUnderIFLM.Value != value)
				{
					restrictMovesUnderIFLM = value;
					OnPropertyChanged(nameof(RestrictMovesUnderIFLM));
				}
			}
		}

		/// <summary>
		/// not serialize event
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// PropertyChanged event raising method.
		/// </summary>
		/// <param name="propertyName"></param>
		void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
