/*
 * Exception type that carries a message together with the inner exception that caused it.
 */
using System;

namespace QUARALIA.Exceptions
{
	public class ClientConnectionException : DalnoBexException
	{
		public ClientConnectionException(string exceptionMessage, Exception innerException)
			: base(exceptionMessage, innerException)
		{

		}

	}
}
