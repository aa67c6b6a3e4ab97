using System;
using System.Runtime.Serialization;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// One entry of a layer's timeline, at the time it was made.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable]
	public abstract class SiteTimelineItem
	{
		protected SiteTimelineItem(DateTime time)
		{
			Time = time;
		}

		[DataMember]
		public DateTime Time { get; private set; }
	}

	/// <summary>
	/// A file kept with the layer; the path is inside the project.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable]
	public class SiteTimelineFile : SiteTimelineItem
	{
		public SiteTimelineFile(DateTime time, string pathInProject) : base(time)
		{
			PathInProject = pathInProject;
		}

		[DataMember]
		public string PathInProject { get; private set; }
	}

	/// <summary>
	/// A note the user wrote about the site.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable]
	public class SiteTimelineNote : SiteTimelineItem
	{
		public SiteTimelineNote(DateTime time, string note) : base(time)
		{
			Note = note;
		}

		[DataMember]
		public string Note { get; private set; }
	}
}
