/*
 * Copies one stream into another asynchronously in fixed-size chunks and reports the running byte
 * total after each write. The argument checks run first and throw. The loop then reads until a
 * read returns zero bytes. A TaskCanceledException ends the copy with false instead of
 * propagating, while any other exception still escapes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace QUARALIA.Extensions
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Already documented")]
	public static class StreamExtensions
	{
		/// <summary>
		/// Copy the <see cref="Stream"/> to the destination.
		/// </summary>
		/// <param name="source">The source stream to copy.</param>
		/// <param name="destination">The destination stream to copy to.</param>
		/// <param name="bufferSize">The buffer size.</param>
		/// <param name="progress">The progress.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>Whether the copy succeeded.</returns>
		public static async Task<bool> CopyToAsync(this Stream source, Stream destination, int bufferSize, IProgress<long> progress = null, CancellationToken cancellationToken = default)
		{
			if (source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}

			if (!source.CanRead)
			{
				const string errorMessage = "Has to be readable";
				throw new ArgumentException(errorMessage, nameof(source));
			}

			if (destination == null)
			{
				throw new ArgumentNullException(nameof(destination));
			}

			if (!destination.CanWrite)
			{
				const string errorMessage = "Has to be writable";
				throw new ArgumentException(errorMessage, nameof(destination));
			}

			// Zero passes this check; only negative sizes are rejected.
			if (bufferSize < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(bufferSize));
			}

			// This stays false unless the loop reaches end of stream, so the cancellation path
			// returns false.
			var result = false;

			try
			{
				var buffer = new byte[bufferSize];
				long totalBytesRead = 0;
				int bytesRead;
				while ((bytesRead = await source.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false)) != 0)
				{
					await destination.WriteAsync(buffer, 0, bytesRead, cancellationToken).ConfigureAwait(false);
					totalBytesRead += bytesRead;
					// The value is cumulative: two 81920-byte chunks followed by 100 bytes report
					// 81920, then 163840, then 163940.
					progress?.Report(totalBytesRead);
				}

				result = true;
			}
			catch (TaskCanceledException)
			{
				return result;
			}

			return result;
		}
	}
}
