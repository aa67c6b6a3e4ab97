/*
 * Holds the string read from a reply's version field; a reply without that field leaves it null.
 */
using System.Diagnostics.CodeAnalysis;

using Newtonsoft.Json;

namespace QUARALIA.Models
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Just a wrapper for the Training status")]
	public class VersionInformation
	{
		[JsonProperty(PropertyName = "version")]
		public string Version { get; set; }
	}
}
