/*
 * Holds the message field of a JSON reply; by default Newtonsoft skips any other fields.
 */
using System.Diagnostics.CodeAnalysis;

using Newtonsoft.Json;

namespace QUARALIA.Models
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Just a wrapper for the Training status")]
	public class UploadModelResult
	{
		[JsonProperty("message")]
		public string Message { get; set; }
	}
}
