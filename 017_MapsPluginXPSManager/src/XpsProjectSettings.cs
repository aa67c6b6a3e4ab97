using System.ComponentModel;
using System.Runtime.Serialization;

namespace MapsPlugin.XPS.Manager
{
	/// <summary>
	/// The XPS settings kept with each project; every change is reported through PropertyChanged,
	/// on which the holder stores them.
	/// </summary>
	[DataContract(IsReference = true)]
	public class XpsProjectSettings : INotifyPropertyChanged
	{
		[DataMember]
		private LayerExportType layerExportType = LayerExportType.Point;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The shape layers of the project are exported as.
		/// </summary>
		public LayerExportType LayerExportType
		{
			get => layerExportType;
			set
			{
				if (layerExportType != value)
				{
					layerExportType = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LayerExportType)));
				}
			}
		}
	}
}
