using System;
using System.Runtime.Serialization;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// Layer data of a region of interest.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable]
	public class RoiParameters : CryoLayerParameters
	{
	}
}
