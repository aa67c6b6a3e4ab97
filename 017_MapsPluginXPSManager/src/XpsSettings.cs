/*
 * Holds XPS chart options that notify listeners when they change, plus process-wide chart colour
 * values read once from the assembly's config file. The instance flags are serialized through
 * their fields, while the static values are never saved with an instance.
 */
using Maps.Common.Utils;
using UnifiedUI.Theme.Palettes;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

namespace MapsPlugin.XPS.Manager
{
	[DataContract(IsReference = true)]
	public class XpsSettings : INotifyPropertyChanged
	{
		/// <summary>
		/// DataContractSerializer fills these fields directly, so deserializing bypasses the
		/// setters and raises no PropertyChanged.
		/// </summary>
		[DataMember]
		private bool enabled = false;
		[DataMember(Order = 2)]
		private bool useOriginalChartColors = false;

		/// <summary>
		/// Runs once before first use: it starts from the UI background colour and 0.7, then
		/// replaces each value whose appSettings key is present and non-empty. If ChartMinLightness
		/// cannot be parsed, double.Parse throws here and the type becomes unusable through
		/// TypeInitializationException.
		/// </summary>
		static XpsSettings()
		{
			using (CultureBlock.UseInvariantCulture())
			{
				ChartBackgroundColor = UnifiedUIColors.BackgroundColor;
				ChartMinLightness = 0.7;

				var appSettings = ConfigurationManager.OpenExeConfiguration(typeof(XpsSettings).Assembly.Location).GetSection("appSettings") as AppSettingsSection;

				if (appSettings != null)
				{
					if (appSettings.Settings["ChartBackgroundColor"] != null && !string.IsNullOrEmpty(appSettings.Settings["ChartBackgroundColor"].Value))
					{
						ChartBackgroundColor = appSettings.Settings["ChartBackgroundColor"].Value;
					}
								
					if (appSettings.Settings["ChartMinLightness"] != null && !string.IsNullOrEmpty(appSettings.Settings["ChartMinLightness"].Value))
					{
						ChartMinLightness = double.Parse(appSettings.Settings["ChartMinLightness"].Value);
					}
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public bool Enabled
		{
			get => enabled;
			set
			{
				// Assigning the current value raises nothing, so listeners react only to real
				// changes.
				if (enabled != value)
				{
					enabled = value;
					OnPropertyChanged(nameof(Enabled));
				}
			}
		}

		public bool UseOriginalChartColors
		{
			get => useOriginalChartColors;
			set
			{
				if (useOriginalChartColors != value)
				{
					useOriginalChartColors = value;
					OnPropertyChanged(nameof(UseOriginalChartColors));
				}
			}
		}

		/// <summary>
		/// The private setters mean these values can only be set inside this class.
		/// </summary>
		public static string ChartBackgroundColor { get; private set; }
		public static double ChartMinLightness { get; private set; }
	}
}
