/*
 * Request models for training, serialised to snake_case JSON. Training bundles project and class
 * names, GPU and CPU counts, the data set items, and the training, augmentation and apply
 * parameters. TrainingDataParams supplies default hyperparameters. TrainingDataSetItem pairs each
 * image's content with file names that stay out of JSON. The two System.Windows Point properties
 * carry no JSON name.
 */
using System.Collections.Generic;
using System.Windows;

using Newtonsoft.Json;

namespace QUARALIA.Models
{
	public class TrainingDataParams
	{
		/// <summary>
		/// ImageSize, ClassWeights and KeypointWeights have no initializer, so they serialise as
		/// null unless assigned.
		/// </summary>
		[JsonProperty(PropertyName = "image_size")]
		public List<int> ImageSize { get; set; }

		[JsonProperty(PropertyName = "class_weights")]
		public List<float> ClassWeights { get; set; }

		[JsonProperty(PropertyName = "keypoint_weights")]
		public List<float> KeypointWeights { get; set; }

		/// <summary>
		/// An untouched instance sends a batch size of 2, a learning rate of 0.0001, 500 maximum
		/// epochs, a dropout keep of 0.75, a save frequency of 50 and an evaluation frequency of 2.
		/// </summary>
		[JsonProperty(PropertyName = "batch_size")]
		public int BatchSize { get; set; } = 2;

		[JsonProperty(PropertyName = "learning_rate")]
		public float LearningRate { get; set; } = 1e-4f;

		/// <summary>
		/// StartingEpoch and KeypointMixPenalty have no initializer and are sent as 0 unless set.
		/// </summary>
		[JsonProperty(PropertyName = "starting_epoch")]
		public int StartingEpoch { get; set; }

		[JsonProperty(PropertyName = "max_epochs")]
		public int MaxEpochs { get; set; } = 500;

		[JsonProperty(PropertyName = "dropout_keep")]
		public float DropoutKeep { get; set; } = 0.75f;

		[JsonProperty(PropertyName = "save_frequency")]
		public int SaveFrequency { get; set; } = 50;

		[JsonProperty(PropertyName = "eval_loss_frequency")]
		public int EvalLossFrequency { get; set; } = 2;

		[JsonProperty(PropertyName = "early_stopping_averaging")]
		public int EarlyStoppingAveraging { get; set; } = 100;

		[JsonProperty(PropertyName = "early_stopping_delta")]
		public int EarlyStoppingDelta { get; set; } = 50;

		[JsonProperty(PropertyName = "keypoint_mix_penalty")]
		public float KeypointMixPenalty { get; set; }
	}

	public class TrainingDataSetItem
	{
		[JsonProperty(PropertyName = "image")]
		public string Image { get; set; }

		/// <summary>
		/// JsonIgnore keeps the three file-name properties local. Only the Image, Segmentation and
		/// Keypoint content goes out, under the names image, segmentation_image and keypoint_image,
		/// which are the same names Data reads back.
		/// </summary>
		[JsonIgnore]
		public string ImageFileName { get; set; }

		[JsonProperty(PropertyName = "segmentation_image")]
		public string Segmentation { get; set; }

		[JsonIgnore]
		public string SegmentationFileName { get; set; }

		[JsonProperty(PropertyName = "keypoint_image")]
		public string Keypoint { get; set; }

		[JsonIgnore]
		public string KeypointFileName { get; set; }

		[JsonProperty(PropertyName = "pixel_size")]
		public float PixelSize { get; set; }

		[JsonProperty(PropertyName = "data_name")]
		public string DataName { get; set; }

		[JsonProperty(PropertyName = "user_tag")]
		public string UserTag { get; set; }
	}

	public class Training
	{
		[JsonProperty(PropertyName = "project_name")]
		public string ProjectName { get; set; }

		[JsonProperty(PropertyName = "class_name")]
		public string ClassName { get; set; }

		[JsonProperty(PropertyName = "num_gpus")]
		public int NumGpus { get; set; } = 1;

		[JsonProperty(PropertyName = "num_cpus")]
		public int NumCpus { get; set; } = 1;

		[JsonProperty(PropertyName = "data_set")]
		public List<TrainingDataSetItem> DataSetList { get; set; }

		[JsonProperty(PropertyName = "train_parameters")]
		public TrainingDataParams DataParams { get; set; }

		[JsonProperty(PropertyName = "augmentation_parameters")]
		public TrainingDataAugParams DataAugParams { get; set; }

		[JsonProperty(PropertyName = "apply_params")]
		public ApplyParams DataApplyParams { get; set; }

		/// <summary>
		/// With neither JsonProperty nor JsonIgnore, Newtonsoft serialises these two properties
		/// under their own property names.
		/// </summary>
		public Point TopLeftOfAllSegments { get; set; }
		public Point BottomRightOfAllSegments { get; set; }
	}
}
