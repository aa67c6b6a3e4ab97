using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace QUARALIA.Extensions
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Already documented")]
	public static class HttpClientExtensions
	{
		/// <summary>
		/// 81920 bytes, the same buffer size Stream.CopyTo uses by default.
		/// </summary>
		private const int BufferSize = 81920;

		/// <summary>
		/// Download the stream from the uri.
		/// </summary>
		/// <param name="client">The http client.</param>
		/// <param name="requestUri">The request uri.</param>
		/// <param name="targetStream">The destination stream.</param>
		/// <param name="progress">The progress callback.</param>
		/// <param name="cancellationToken">The cancellation token to interrupt the download.</param>
		/// <param name="downloadStartedAction">An Action to define what happens when the download is started. Receives the package filename and size.</param>
		/// <returns>File name from the server.</returns>
		public static async Task<string> DownloadAsync(this HttpClient client, string requestUri, Stream targetStream, IProgress<(long TotalBytesRead, long ContentLength)> progress = null, CancellationToken cancellationToken = default, Action<string, long> downloadStartedAction = null)
		{
			// This costs an extra GET request, used only to read the file name and length from the
			// headers before the body is fetched.
			var (filename, contentLength) = await client.GetFileNameAndSize(requestUri, cancellationToken);
			// Pairs each running byte count with the total length, so one report reads (bytes so
			// far, total).
			var relativeProgress = new Progress<long>(totalBytes => progress?.Report((totalBytes, contentLength)));
			downloadStartedAction?.Invoke(filename, contentLength);

			// ResponseHeadersRead lets the body stream in instead of being buffered whole in
			// memory.
			using var response = await client.GetAsync(requestUri, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
			using var sourceStream = await response.Content.ReadAsStreamAsync();

			// A cancelled copy returns false instead of throwing, and this method still returns
			// the file name.
			await sourceStream.CopyToAsync(targetStream, BufferSize, relativeProgress, cancellationToken).ConfigureAwait(false);
			return filename;
		}

		/// <summary>
		/// Get the filename and size(to be returned).
		/// </summary>
		/// <param name="client">The http client.</param>
		/// <param name="requestUri">The request uri.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>The package file name and size.</returns>
		public static async Task<(string, long)> GetFileNameAndSize(this HttpClient client, string requestUri, CancellationToken cancellationToken = default)
		{
			using var response = await client.GetAsync(requestUri, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
			// A failed status throws here, before any download starts.
			response.EnsureSuccessStatusCode();
			// When the Content-Length header is absent, the length is 0, so progress cannot be
			// given as a fraction of the total.
			var contentLength = response.Content.Headers.ContentLength.GetValueOrDefault();
			// The file name is null when the response has no Content-Disposition header.
			return (response.Content.Headers.ContentDisposition?.FileName, contentLength);
		}
	}
}
