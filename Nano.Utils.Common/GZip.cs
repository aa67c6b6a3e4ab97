using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace Nano.Utils.Common
{
    /// <summary>
    /// Stores an object as GZip-compressed bytes of its binary serialisation, and reads it back.
    /// </summary>
    public static class GZip
    {
        public static byte[] Zip<T>(T value)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    new BinaryFormatter().Serialize(zip, value);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// The bytes must hold what <see cref="Zip{T}"/> wrote for a value assignable to T; any
        /// other content throws.
        /// </summary>
        public static T Unzip<T>(byte[] compressed)
        {
            using (var input = new MemoryStream(compressed))
            using (var zip = new GZipStream(input, CompressionMode.Decompress))
            {
                return (T)new BinaryFormatter().Deserialize(zip);
            }
        }
    }
}
