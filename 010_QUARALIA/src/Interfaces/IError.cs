/*
 * Defines the error fields of a JSON reply, mapping the wire names error and message onto these
 * two properties.
 */
using System.Diagnostics.CodeAnalysis;

using Newtonsoft.Json;

namespace QUARALIA.Interfaces
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Self explanatory")]
	public interface IError
	{
		[JsonProperty(PropertyName = "error")]
		public string Error { get; set; }

		[JsonProperty(PropertyName = "message")]
		public string ErrorMessage { get; set; }
	}
}
