/*
 * Wraps a stream as HTTP request content that copies itself in fixed-size chunks and reports how
 * many bytes have gone out. The constructor checks the stream and the buffer size.
 * SerializeToStreamAsync copies on a background task and calls the start and end callbacks around
 * the copy. PrepareContent guards repeated sends by rewinding a seekable stream. The content owns
 * the wrapped stream and disposes it with itself.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace QUARALIA.Utilities
{
    internal class ProgressableStreamContent : HttpContent
    {
        private const int DefaultBufferSize = 4096;

        private readonly Stream _content;
        private readonly int _bufferSize;
        private bool _contentConsumed;
        private readonly IProgress<long> _progress;
        private readonly Action _serializationStarted;
        private readonly Action _serializationEnded;

        public ProgressableStreamContent(Stream content, int bufferSize = DefaultBufferSize, IProgress<long> progress = null, Action serializationStarted = default, Action serializationEnded = default)
        {
            // A buffer size of zero or less is refused, since the copy loop reads chunks of the
            // buffer's length.
            if (bufferSize <= 0)
            {
                throw new ArgumentOutOfRangeException("bufferSize");
            }

            _content = content ?? throw new ArgumentNullException("content");
            _bufferSize = bufferSize;
            _progress = progress;
            _serializationStarted = serializationStarted;
            _serializationEnded = serializationEnded;
        }

        protected override Task SerializeToStreamAsync(Stream stream, TransportContext context)
        {
            PrepareContent();
            // The copy runs synchronously inside Task.Run, so Read and Write block a pool thread
            // rather than the caller.
            return Task.Run(() =>
            {
                var buffer = new Byte[_bufferSize];
                int bytesSent = 0;
                _serializationStarted?.Invoke();
                while (true)
                {
                    var length = _content.Read(buffer, 0, buffer.Length);
                    if (length <= 0) break;
                    bytesSent += length;
                    // Progress is cumulative and is reported before each chunk is written. A
                    // 10000-byte stream with 4096-byte buffers reports 4096, then 8192, then
                    // 10000.
                    _progress?.Report(bytesSent);
                    stream.Write(buffer, 0, length);
                }
                // Reached only when the loop ends normally; if Read or Write throws, this callback
                // is not called.
                _serializationEnded?.Invoke();
            });
        }

        protected override bool TryComputeLength(out long length)
        {
            // A seekable stream reports its full Length. Otherwise false tells the caller that no
            // length is known in advance.
            if (_content.CanSeek)
            {
                length = _content.Length;
                return true;
            }
            length = -1;
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _content.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PrepareContent()
        {
            // The first send reads from the current position. A later send rewinds a seekable
            // stream to 0 or throws for a stream that cannot seek.
            if (_contentConsumed)
            {
                if (_content.CanSeek)
                {
                    _content.Position = 0;
                }
                else
                {
                    throw new InvalidOperationException("The content stream is already read and cannot be read twice.");
                }
            }

            _contentConsumed = true;
        }
    }
}
