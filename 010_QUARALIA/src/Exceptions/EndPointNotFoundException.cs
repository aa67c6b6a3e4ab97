/*
 * Exception whose message names an unreachable endpoint along with the server's name, port and
 * reported version.
 */
using System;

using QUARALIA.Interfaces;
using QUARALIA.Extensions;

namespace QUARALIA.Exceptions
{
	/// <inheritdoc />
	public class EndPointNotFoundException : DalnoBexException
	{
		/// <inheritdoc />
		public EndPointNotFoundException()
		{
		}

		/// <summary>
		/// The path comes from the enum's Description attribute via Endpoint, and GetVersion is
		/// called on the server while the message is built.
		/// </summary>
		public EndPointNotFoundException(IWebService sender, Enum method) : base(string.Format("The method '{0}' is not found on the server '{1}:{2}' configured. Version of the ML Server: {3}", method.Endpoint(), sender.ServerName, sender.ServerPort, sender.GetVersion()))
		{
		}
	}
}
