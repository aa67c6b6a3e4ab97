/*
 * One training progress entry mapped from snake_case JSON: epoch, fractional progress, training
 * loss and validation loss. Data.TrainingProgressList holds a list of these entries.
 */
using System.Diagnostics.CodeAnalysis;

using Newtonsoft.Json;

namespace QUARALIA.Models
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Just a wrapper for the Training status")]
	public class ProgressItem
	{
		[JsonProperty(PropertyName = "epoch")]
		public int Epoch { get; set; }

		[JsonProperty(PropertyName = "fractional_progress")]
		public float FractionalProgress { get; set; }

		[JsonProperty(PropertyName = "train_loss")]
		public float TrainLoss { get; set; }

		[JsonProperty(PropertyName = "valid_loss")]
		public float ValidationLoss { get; set; }
	}
}
