/*
 * Prediction result types that Newtonsoft deserialises by property name, since they carry no
 * JsonProperty attributes. Nullable members stay null when a reply omits them, while non-nullable
 * ones default to 0. PoseWithAza extends Pose with more of both and is the element type of
 * Data.Poses.
 */
using System.Diagnostics.CodeAnalysis;

namespace QUARALIA.Models
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Wrapper for the NN Prediction Data")]
	public class Pose
	{
		public float X { get; set; }

		public float Y { get; set; }

		public float? COM_X { get; set; }

		public float? COM_Y { get; set; }

		public float? W { get; set; }

		public float? H { get; set; }

		public float? Window_X { get; set; }

		public float? Window_Y { get; set; }

		public float Rotation { get; set; }

		public int ID { get; set; }

		public float ConfidenceScore { get; set; }
	}

	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Wrapper for the NN Prediction Data")]
	public class PoseWithAza : Pose
	{
		public float? AZA_X { get; set; }

		public float? AZA_Y { get; set; }

		public float DeviceLineY { get; set; }

		public float MaxFrequency { get; set; }
	}
}
