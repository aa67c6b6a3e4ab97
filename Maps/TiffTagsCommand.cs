/*
 * Checks whether the source TIFF carries the instrument tags and, only if it does, copies them to
 * the target, printing each step. The exit code is 0 only when the copy reports success.
 */
using System;
using System.IO;
using Fenvaza.Utils;

namespace Maps
{
    /// <summary><c>Maps tiff-tags &lt;source.tif&gt; &lt;target.tif&gt;</c>: copies the private tags 65450–65452.</summary>
    internal static class TiffTagsCommand
    {
        public static int Run(string[] args)
        {
            // A wrong argument count throws out of Run instead of returning an exit code.
            if (args.Length != 2)
            {
                throw new ArgumentException("tiff-tags needs a source and a target TIFF.");
            }
            try
            {
                bool available = FenvazaUtilities.AreTiffTagsAvailable(args[0]);
                Console.WriteLine($"{args[0]}: instrument tags {(available ? "present" : "absent")}");
                // When the tags are absent, no copy is attempted and the command returns 1.
                if (!available)
                {
                    Console.WriteLine("nothing copied");
                    return 1;
                }
                bool copied = FenvazaUtilities.CopyVeloxTiffTags(args[0], args[1]);
                Console.WriteLine(copied ? $"tags copied to {args[1]}" : $"tags not copied to {args[1]}");
                return copied ? 0 : 1;
            }
            catch (FileNotFoundException ex)
            {
                // FileNotFoundException is the only exception turned into exit code 1 here. Any
                // other exception propagates to the caller.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
