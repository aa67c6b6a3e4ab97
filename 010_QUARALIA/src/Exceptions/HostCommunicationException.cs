using System;

namespace QUARALIA.Exceptions
{
	/// <summary>
	/// Raised when communication with host fails.
	/// </summary>
	public class HostCommunicationException : DalnoBexException
	{
		/// <summary>
		/// Always keeps the underlying cause as the inner exception.
		/// </summary>
		public HostCommunicationException(string exceptionMessage, Exception innerException)
			: base(exceptionMessage, innerException)
		{

		}
	}
}
