using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Maps.Common.Utils
{
    /// <summary>
    /// Writes and reads objects as DataContract XML on a stream.
    /// </summary>
    public static class DataContractSerializer
    {
        /// <summary>
        /// The object is written with its runtime type, so it is read back with the same type.
        /// A null object writes nothing. The stream is left open.
        /// </summary>
        public static void Serialize(Stream stream, object value, bool indent, IEnumerable<Type> knownTypes)
        {
            if (value == null)
            {
                return;
            }

            var serializer = new System.Runtime.Serialization.DataContractSerializer(value.GetType(), knownTypes);
            var settings = new XmlWriterSettings { Indent = indent, CloseOutput = false };
            using (var writer = XmlWriter.Create(stream, settings))
            {
                serializer.WriteObject(writer, value);
            }
        }

        /// <summary>
        /// An empty stream gives the default of T (null for classes).
        /// </summary>
        public static T Deserialize<T>(Stream stream, IEnumerable<Type> knownTypes)
        {
            if (stream.CanSeek && stream.Length - stream.Position == 0)
            {
                return default(T);
            }

            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T), knownTypes);
            return (T)serializer.ReadObject(stream);
        }
    }
}
