using System.IO;
using K4os.Compression.LZ4;

namespace Rendario.Applications.NanoMineral.Compression
{
    /// <summary>
    /// LZ4 compression of byte buffers. The compressed form carries its own length, so Decompress
    /// needs nothing else. Both return streams whose GetBuffer() is exactly the result.
    /// </summary>
    public class LZ4Compressor
    {
        public MemoryStream Compress(byte[] data)
        {
            return Exposed(LZ4Pickler.Pickle(data));
        }

        public MemoryStream Decompress(byte[] compressed)
        {
            return Exposed(LZ4Pickler.Unpickle(compressed));
        }

        private static MemoryStream Exposed(byte[] bytes)
        {
            return new MemoryStream(bytes, 0, bytes.Length, false, true);
        }
    }
}
