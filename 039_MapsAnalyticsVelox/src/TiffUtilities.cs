using Maps.Analytics.Velox;
using System;
using System.Drawing.Imaging;
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace Maps.Analytics.Velox
{
    /// <summary>
    /// Provide utilities to move additional data in Velox OMEtiff's to and from other tiff's that don't already have this data.
    /// </summary>
    public static class TiffUtilities
    {
        /// <summary>
        /// Copies the TIFF tags from a source image path to a target image path.
        /// </summary>
        /// <param name="sourceImagePath">The path to the source image file.</param>
        /// <param name="targetImagePath">The path to the target image file.</param>
        /// <returns>True if the TIFF tags were successfully copied; otherwise, false.</returns>
        public static bool CopyVeloxTiffTags(string sourceImagePath, string targetImagePath)
        {
            if(string.IsNullOrEmpty(sourceImagePath))
            {
                throw new ArgumentException("Source image path cannot be null or empty string");
            }
            if (string.IsNullOrEmpty(targetImagePath))
            {
                throw new ArgumentException("Target image path cannot be null or empty string");
            }
            if(File.Exists(sourceImagePath) == false)
            {
                throw new FileNotFoundException("Source image path does not exist.");
            }
            if (File.Exists(targetImagePath) == false)
            {
                throw new FileNotFoundException("Target image path does not exist.");
            }

            // The extender must be registered before Tiff.Open, because LibTiff runs the tag
            // extender when a file is opened; files opened outside this block would not know the
            // three custom tags.
            using (new VeloxTiffTagExtender())
            {
                using (Tiff sourceImage = Tiff.Open(sourceImagePath, "r"))
                {
                    // Mode "a" opens the target for appending, so its pixel data stays as it is
                    // and only the directory gets new fields.
                    using (Tiff targetImage = Tiff.Open(targetImagePath, "a"))
                    {
                        if (sourceImage == null || targetImage == null)
                        {
                            return false;
                        }

                        // The tags are written into the first directory; in a multi-page target
                        // the other pages are left unchanged.
                        targetImage.SetDirectory(0);
                        FieldValue[] xPixelsPerUnit = sourceImage.GetField(VeloxTiffTagExtender.DeltaXTag);
                        FieldValue[] yPixelsPerUnit = sourceImage.GetField(VeloxTiffTagExtender.DeltaYTag);
                        FieldValue[] resolutionUnit = sourceImage.GetField(VeloxTiffTagExtender.ResolutionUnitTag);

                        // A missing tag gives null here, and the target is then left untouched;
                        // all three tags are needed or none are copied.
                        if (xPixelsPerUnit == null || yPixelsPerUnit == null || resolutionUnit == null)
                        {
                            return false;
                        }

                        // Only the first value of each field is copied, which matches the count of
                        // 1 declared for each tag in VeloxTiffTagExtender.
                        bool setXPixelsSuccessful = targetImage.SetField(VeloxTiffTagExtender.DeltaXTag,  xPixelsPerUnit[0]);
                        bool setYPixelsSuccessful = targetImage.SetField(VeloxTiffTagExtender.DeltaYTag, yPixelsPerUnit[0]);
                        bool setResolutionSuccessful = targetImage.SetField(VeloxTiffTagExtender.ResolutionUnitTag, resolutionUnit[0]);

                        // On any failed SetField the method returns before RewriteDirectory, so
                        // nothing is written to the file even if some fields were set in memory.
                        if (setXPixelsSuccessful == false || setYPixelsSuccessful == false || setResolutionSuccessful == false)
                        {
                            return false;
                        }
                        // RewriteDirectory writes the changed directory back to the existing file;
                        // without it the new fields would not be saved for the page that is
                        // already there.
                        targetImage.RewriteDirectory();
                        targetImage.Close();
                    } 
                }
            }

            return true;
        }
        /// <summary>
        /// Checks if the Velox specific TIFF tags are available in the source image.
        /// </summary>
        /// <param name="sourceImagePath">The path to the source image file.</param>
        /// <returns>True if the TIFF tags are available; otherwise, false.</returns>
        public static bool AreTiffTagsAvailable(string sourceImagePath)
        {
            if (string.IsNullOrEmpty(sourceImagePath))
            {
                throw new ArgumentException("Source image path cannot be null or empty");
            }
            if (File.Exists(sourceImagePath) == false)
            {
                throw new FileNotFoundException("Source image path does not exist.");
            }

            using (new VeloxTiffTagExtender())
            {
                using (Tiff sourceImage = Tiff.Open(sourceImagePath, "r"))
                {
                    if (sourceImage == null)
                    {
                        return false;
                    }

                    // These are the same three tags CopyVeloxTiffTags reads, so a true result here
                    // means a copy from this file gets past its null check.
                    FieldValue[] xPixelsPerUnit = sourceImage.GetField(VeloxTiffTagExtender.DeltaXTag);
                    FieldValue[] yPixelsPerUnit = sourceImage.GetField(VeloxTiffTagExtender.DeltaYTag);
                    FieldValue[] resolutionUnit = sourceImage.GetField(VeloxTiffTagExtender.ResolutionUnitTag);

                    if (xPixelsPerUnit == null || yPixelsPerUnit == null || resolutionUnit == null)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }    
}
