/*
 * Computes a SHA-1 digest of a file or stream as hyphen-separated uppercase hex pairs.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace QUARALIA
{
    public class Hash
    {
        public static string ComputeFromFile(string fileName)
        {
            // Stays empty when the file is missing, so callers get an empty string instead of an
            // exception.
            string hash = "";

            if (File.Exists(fileName))
            {
                using (FileStream fileStream = File.OpenRead(fileName))
                {
                    hash = ComputeFromStream(fileStream);
                }
            }
            return hash;
        }

        public static string ComputeFromStream(Stream fileStream)
        {
            // Reads from the stream's current position to its end; the 20 digest bytes become a
            // 59-character string.
            return BitConverter.ToString(SHA1.Create().ComputeHash(fileStream));
        }
    }
}
