using Plugin.Cryo.AutoTemBridge.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using System;
using System.Runtime.Serialization;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// Layer data of a lamella site: where it is mapped, made eucentric and milled, at which
	/// working distances, and how far milling has come.
	/// </summary>
	[DataContract(IsReference = true, Namespace = "http://schemas.datacontract.org/2004/07/Rendario.Applications.Perseus.Plugin.Cryo.Manager")]
	[Serializable]
	public class SiteParameters : CryoLayerParameters
	{
		[DataMember]
		Length mappingWD;

		[DataMember]
		Position eucentricPosition;

		[DataMember]
		Length eucentricWD;

		[DataMember]
		Position lamellaPosition;

		[DataMember]
		Length lamellaWD;

		[DataMember]
		ELamellaStatus lamellaStatus;

		public Length MappingWD
		{
			get => mappingWD;
			set
			{
				if (mappingWD != value)
				{
					mappingWD = value;
					OnPropertyChanged(nameof(MappingWD));
				}
			}
		}

		/// <summary>
		/// Every axis is null until the site has a eucentric position.
		/// </summary>
		public Position EucentricPosition
		{
			get => eucentricPosition;
			set
			{
				if (eucentricPosition != value)
				{
					eucentricPosition = value;
					OnPropertyChanged(nameof(EucentricPosition));
				}
			}
		}

		public Length EucentricWD
		{
			get => eucentricWD;
			set
			{
				if (eucentricWD != value)
				{
					eucentricWD = value;
					OnPropertyChanged(nameof(EucentricWD));
				}
			}
		}

		/// <summary>
		/// The milling position; every axis is null until the site has one.
		/// </summary>
		public Position LamellaPosition
		{
			get => lamellaPosition;
			set
			{
				if (lamellaPosition != value)
				{
					lamellaPosition = value;
					OnPropertyChanged(nameof(LamellaPosition));
				}
			}
		}

		public Length LamellaWD
		{
			get => lamellaWD;
			set
			{
				if (lamellaWD != value)
				{
					lamellaWD = value;
					OnPropertyChanged(nameof(LamellaWD));
				}
			}
		}

		public ELamellaStatus LamellaStatus
		{
			get => lamellaStatus;
			set
			{
				if (lamellaStatus != value)
				{
					lamellaStatus = value;
					OnPropertyChanged(nameof(LamellaStatus));
				}
			}
		}
	}
}
