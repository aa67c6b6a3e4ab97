using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interfaces;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;
using Maps.Plugins.Interfaces.Services;
using System;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// This is single record of sample plane record we store from SEM. This is the one holding the sample tilt and the stage to mechanical matrix
	/// </summary>
	[DataContract(IsReference = true)]
	public class CryoSamplePlaneRecord
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CryoSamplePlaneRecord(IApplicationService appService, ISemManager semManager)
		{
			DateTime = DateTime.Now;

			ComputerName = Environment.MachineName;
			ApplicationVersion = appService.Version;

			MicroscopeModel = semManager.MicroscopeModel;
			MicroscopeVersion = semManager.MicroscopeVersion;
			// Without a sample plane, the record holds Angle.Empty and an identity Matrix3D
			// instead of stage values.
			if (semManager.Stage.IsSamplePlaneSet)
			{
				SampleTilt = semManager.Stage.SamplePlaneTilt;
				StageToMechanicalMatrix = semManager.Stage.StageToMechanicalMatrix;
			}
			else
			{
				SampleTilt = Angle.Empty;
				StageToMechanicalMatrix = new Matrix3D();
			}
		}

		//******************** Properties *********************
		/// <summary>
		/// Record value: Date time user saved the correlation matrix.
		/// </summary>
		[DataMember]
		public DateTime DateTime { get; private set; }

		/// <summary>
		/// Data value: Name of the computer on which this record was generated.
		/// </summary>
		[DataMember]
		public string ComputerName { get; private set; }

		/// <summary>
		/// Data value: Correlation matrix generated version.
		/// </summary>
		[DataMember]
		public Version ApplicationVersion { get; private set; }

		/// <summary>
		/// Data value: Model of the microscope.
		/// </summary>
		[DataMember]
		public string MicroscopeModel { get; private set; }

		/// <summary>
		/// Data value: Microscope FW version.
		/// </summary>
		[DataMember]
		public Version MicroscopeVersion { get; private set; }

		/// <summary>
		/// Data value: SampleTilt value
		/// </summary>
		[DataMember]
		public Angle SampleTilt { get; private set; }

		/// <summary>
		/// Data value: 3D matrix for Stage to Mechanical mapping.
		/// </summary>
		[DataMember]
		public Matrix3D StageToMechanicalMatrix { get; private set; }
	}
}
