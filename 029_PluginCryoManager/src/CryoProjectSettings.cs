using Rendario.Applications.Perseus.Base.Types;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// This project scoped settings class is to hold all the correlation data per project.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable()]
	public class CryoProjectSettings:INotifyPropertyChanged
	{
		/// <summary>
		/// This field holds all correlation data
		/// </summary>
		[DataMember]
		ObservableCollection<CryoSamplePlaneRecord> cryoSamplePlaneRecords;

		/// <summary>
		/// Set if the cryoSamplePlaneRecord has been locked.
		/// </summary>
		[DataMember(Order =2)]
		bool isLocked;

		/// <summary>
		/// Default c'tor
		/// </summary>
		public CryoProjectSettings()
		{
			// Records are only ever added to this one collection instance. Replacing it would
			// leave the CollectionChanged handler on the old instance.
			cryoSamplePlaneRecords = new ObservableCollection<CryoSamplePlaneRecord>();
			// A change to the collection is reported as a change of the CryoSamplePlaneRecords
			// property, so the holder can persist the project on adds and removes.
			cryoSamplePlaneRecords.CollectionChanged += CryoSamplePlaneRecords_CollectionChanged;
		}

		/// <summary>
		/// A hook after data deserialization
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized]
		void OnDeserialized(StreamingContext context)
		{
			// Deserialization does not run the constructor, so the handler has to be attached
			// again here. Without it, records loaded from a project would not trigger saves.
			cryoSamplePlaneRecords.CollectionChanged += CryoSamplePlaneRecords_CollectionChanged;
		}

		/// <summary>
		/// This callback is called when an item in the collection changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void CryoSamplePlaneRecords_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChanged(nameof(CryoSamplePlaneRecords));
		}

		/// <summary>
		/// Observable Collection of the correlation data
		/// </summary>
		public ObservableCollection<CryoSamplePlaneRecord> CryoSamplePlaneRecords {
			get { return cryoSamplePlaneRecords; }
		}

		/// <summary>
		/// Property holds the lock status of the data records
		/// </summary>
		public bool IsLocked {
			get { return isLocked; }
			set {
				// Setting the same value raises nothing, so no redundant project save happens.
				if (isLocked != value) {
					isLocked = value;
					OnPropertyChanged(nameof(IsLocked));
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
