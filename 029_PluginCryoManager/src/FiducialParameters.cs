/*
 * Serializable per-layer fiducial data: a stage position, a plane index and spacing, and the name
 * of an image layer. Each value is kept in a private field and exposed through a property that
 * raises the inherited OnPropertyChanged only when the new value differs from the old one.
 * PluginGuid ties this data to this plugin.
 */
using Rendario.Applications.Perseus.Base.Types;
using System;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// Layer data holding the fiducial data for a layer
	/// </summary>
	[DataContract(IsReference =true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager"), KnownType(typeof(SiteTimelineFile)), KnownType(typeof(SiteTimelineNote))]
	[Serializable]
	public class FiducialParameters : CryoLayerParameters, ILayerPlaneInfo
	{
		/// <summary>
		/// Default c'tor
		/// </summary>
		public FiducialParameters()
        {
        }

		public Guid PluginGuid => PluginGuidHolder.Guid;

		/// <summary>
		/// DataMember sits on the fields, not the properties, so deserialization fills these fields
		/// directly and raises no change notifications.
		/// </summary>
		[DataMember]
		Position roiPosition;

		[DataMember]
		int planeIndex;

		[DataMember]
		Length planeSpacing;

		/// <summary>
		/// Order = 2 places this member after the members that have no Order in the data contract.
		/// </summary>
		[DataMember(Order =2)]
		string imageLayerName;

		/// <summary>
		/// For fiducial lamella layers only: the stage position.
		/// </summary>
		public Position RoiPosition
		{
			get { return roiPosition; }
			set
			{
				if (roiPosition != value)
				{
					roiPosition = value;
					OnPropertyChanged(nameof(RoiPosition));
				}
			}
		}

		public int PlaneIndex {
			get => planeIndex; 
			set {
				if (planeIndex != value) {
					planeIndex = value;
					OnPropertyChanged(nameof(PlaneIndex));
				}
			}
		}

		public Length PlaneSpacing {
			get => planeSpacing;
			set {
				if (planeSpacing != value) {
					planeSpacing = value;
					OnPropertyChanged(nameof(PlaneSpacing));
				}
			}
		}

		public string ImageLayerName {
            get => imageLayerName;
            set {
				if (imageLayerName != value) {
                    imageLayerName = value;
                    OnPropertyChanged(nameof(ImageLayerName));
                }
			}
        }
	}
}
