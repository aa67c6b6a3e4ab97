/*
 * Reads three custom TIFF tags with LibTiff.Net and either reports whether one file has them or
 * copies them into a second file. Each method validates its paths and creates VeloxTiffTagExtender
 * before opening any file, so the tags are defined when directories are read. A file that cannot
 * be opened, or a missing tag, gives false rather than an exception.
 */
using System;
using System.IO;
using BitMiracle.LibTiff.Classic;
using Fenvaza.Utils.VeloxUtilities;

namespace Fenvaza.Utils
{
	public static class FenvazaUtilities
	{
		public static bool CopyVeloxTiffTags(string sourceImagePath, string targetImagePath)
        {
			if (string.IsNullOrEmpty(sourceImagePath))
            {
				throw new ArgumentException("Source image path cannot be null or empty string");
            }

			if (string.IsNullOrEmpty(targetImagePath))
            {
				throw new ArgumentException("Target image path cannot be null or empty string");
			}

			if (!File.Exists(sourceImagePath))
            {
				throw new FileNotFoundException("Source image path does not exist.");
			}

			if (!File.Exists(targetImagePath))
			{
				throw new FileNotFoundException("Target image path does not exist.");
			}

			// The extender has to outlive both handles: the inner usings close the files before
			// the previous tag extender is restored.
			using (VeloxTiffTagExtender extender = new VeloxTiffTagExtender())
			{
				using (Tiff source = Tiff.Open(sourceImagePath, "r"))
                {
					// Mode "a" opens the existing target for modification instead of creating a
					// new file.
					using (Tiff target = Tiff.Open(targetImagePath, "a"))
                    {
						if (source == null || target == null)
						{
							return false;
						}

						// Tags go into the target's first directory (page), and the source is read
						// from the directory it opened on.
						target.SetDirectory(0);
						var deltaXTag = source.GetField(VeloxTiffTagExtender.DeltaXTag);
						var deltaYTag = source.GetField(VeloxTiffTagExtender.DeltaYTag);
						var resolutionUnitTag = source.GetField(VeloxTiffTagExtender.ResolutionUnitTag);

						// Copying is all or nothing: if any tag is absent from the source, no
						// field is set on the target.
						if (deltaXTag == null || deltaYTag == null || resolutionUnitTag == null)
						{
							return false;
						}

						// Each tag holds a single value, so only element zero of the returned
						// array is copied.
						var isDeltaXTagSet = target.SetField(VeloxTiffTagExtender.DeltaXTag, deltaXTag[0]);
						var isDeltaYTagSet = target.SetField(VeloxTiffTagExtender.DeltaYTag, deltaYTag[0]);
						var resolutionTagSet = target.SetField(VeloxTiffTagExtender.ResolutionUnitTag, resolutionUnitTag[0]);

						if (!isDeltaXTagSet || !isDeltaYTagSet || !resolutionTagSet)
						{
							return false;
						}

						// Without rewriting the directory, the newly set fields would stay in
						// memory and never reach the file.
						target.RewriteDirectory();
						target.Close();
					}
				}
			}

			return true;
        }

		public static bool AreTiffTagsAvailable(string sourceImagePath)
        {
			if (string.IsNullOrEmpty(sourceImagePath))
			{
				throw new ArgumentException("Source image path cannot be null or empty");
			}

			if (!File.Exists(sourceImagePath))
			{
				throw new FileNotFoundException("Source image path does not exist.");
			}

			using (VeloxTiffTagExtender extender = new VeloxTiffTagExtender())
			{
				using (Tiff source = Tiff.Open(sourceImagePath, "r"))
				{
						if (source == null)
						{
							return false;
						}

						var deltaXTag = source.GetField(VeloxTiffTagExtender.DeltaXTag);
						var deltaYTag = source.GetField(VeloxTiffTagExtender.DeltaYTag);
						var resolutionUnitTag = source.GetField(VeloxTiffTagExtender.ResolutionUnitTag);

						if (deltaXTag == null || deltaYTag == null || resolutionUnitTag == null)
						{
							return false;
						}
				}
            }

			return true;
		}
	}
}
