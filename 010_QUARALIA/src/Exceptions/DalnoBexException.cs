/*
 * Common base for the connection, endpoint, host-communication and model-file exceptions, offering
 * the standard Exception constructors.
 */
using System;

namespace QUARALIA.Exceptions
{
	/// <summary>
	/// General exceptions raised.
	/// </summary>
	public class DalnoBexException : Exception
	{
		public DalnoBexException()
		{
		}

		public DalnoBexException(string message) : base(message) { }

		public DalnoBexException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
