/*
 * Runs a network call and turns selected socket failures behind an HttpRequestException into the
 * project's own exception types. Both overloads await the given delegate and pass a caught
 * HttpRequestException, together with the sender, to HandleException, which always throws.
 * Exceptions of any other type pass through untouched.
 */
using System;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using QUARALIA.Exceptions;
using QUARALIA.Interfaces;

namespace QUARALIA.Utilities
{
    public static class NetworkProblemWrapper
    {
        /// <summary>
        /// Overload for calls that return no value.
        /// </summary>
        public static async Task SendNetworkRequestAndWrapErrors(Func<Task> networkActionToWrap, IWebService sender)
        {
            try
            {
                await networkActionToWrap();
            }
            catch (HttpRequestException ex)
            {
                HandleException(ex, sender);
            }
        }

        public static async Task<T> SendNetworkRequestAndWrapErrors<T>(Func<Task<T>> networkActionToWrap, IWebService sender)
        {
            try
            {
                // The await sits inside the try so that faults from the returned task are caught
                // here, not only synchronous throws.
                return await networkActionToWrap();
            }
            catch (HttpRequestException ex)
            {
                HandleException(ex, sender);
            }

            // Not reached: HandleException always throws.
            return default;
        }

        private static void HandleException(HttpRequestException ex, IWebService sender)
        {
            // A SocketException inner error with any other code (a refused connection, an unknown
            // host) is rethrown as it is.
            if (ex.InnerException is SocketException socketException)
            {
                switch (socketException.SocketErrorCode)
                {
                    // An unreachable host is reported as a client-side connection problem.
                    case SocketError.HostUnreachable:
                        throw new ClientConnectionException("Check if network connection of client is working properly.", ex);
                    case SocketError.TimedOut:
                        // A timeout builds its message from the sender's port, host name and
                        // version. With a null sender these parts become empty strings and
                        // "unknown".
                        throw new HostCommunicationException($"ML server configured is not reachable with this port {sender?.ServerPort.ToString() ?? string.Empty} and host address {sender?.ServerName ?? string.Empty}. Version of the server: {sender?.GetVersion() ?? "unknown"}", ex);
                    default:
                        throw ex;
                }
            }
            else
            {
                // An HttpRequestException without a socket cause is rethrown unchanged.
                throw ex;
            }
        }
    }
}
