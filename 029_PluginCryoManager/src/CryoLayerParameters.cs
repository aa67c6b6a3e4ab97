using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// The cryo plugin's data of one of its layers: the timeline of notes and files kept for it.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager"), KnownType(typeof(SiteTimelineFile)), KnownType(typeof(SiteTimelineNote))]
	[Serializable]
	public abstract class CryoLayerParameters : INotifyPropertyChanged
	{
		[DataMember]
		readonly ObservableCollection<SiteTimelineItem> timelineItems = new ObservableCollection<SiteTimelineItem>();

		public ObservableCollection<SiteTimelineItem> TimelineItems => timelineItems;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
