using BitMiracle.LibTiff.Classic;
using System;

namespace Maps.Analytics.Velox
{
    /// <summary>
    /// Ensure that the DeltaX, DeltaY, and ResolutionUnit tags are supported while inside a using block.<br/>
    /// Resets to the default tag extender upon closing.
    /// </summary>
    internal sealed class VeloxTiffTagExtender : IDisposable
    {
        /// <summary>
        /// Adds additional support for these proprietary tags read by the VeloxTiffHandler.
        /// </summary>
        private static readonly TiffFieldInfo[] tiffFieldInfo =
        {
            new TiffFieldInfo(DeltaXTag, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "XPixelsPerUnit"),
            new TiffFieldInfo(DeltaYTag, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "YPixelsPerUnit"),
            new TiffFieldInfo(ResolutionUnitTag, 1, 1, TiffType.SHORT, FieldBit.Custom, false, false, "ResolutionUnit"),
        };


        /// <summary>
        /// The tag numbers lie in the TIFF private range (65000 and up) and have to match what the
        /// files contain; changing them makes existing files look as if they had no tags.
        /// </summary>
        public const TiffTag DeltaXTag = (TiffTag)65450;
        public const TiffTag DeltaYTag = (TiffTag)65451;
        public const TiffTag ResolutionUnitTag = (TiffTag)65452;

        /// <summary>
        /// This holds whatever extender was registered before this one; it is restored on Dispose
        /// and is also called from the callback.
        /// </summary>
        private Tiff.TiffExtendProc parentExtender;

        public VeloxTiffTagExtender()
        {
            InjectTiffTagExtender();
        }
        /// <summary>
        /// Register the custom tags.
        /// Chain to the parent extender (in case more than one extender is used) Thus Tiff extenders potentially get chained.
        /// </summary>
        /// <param name="tif"></param>
        public void TagExtenderCallback(Tiff tif)
        {
            // Merging the field info lets LibTiff read and write these tags with the declared
            // types: RATIONAL for the two deltas and SHORT for the unit.
            tif.MergeFieldInfo(tiffFieldInfo, tiffFieldInfo.Length);
            // Calling the previous extender keeps tags registered by other extenders working while
            // this one is active.
            if (parentExtender != null)
                parentExtender(tif);
        }
        private void InjectTiffTagExtender()
        {
            // SetTagExtender is global to LibTiff, so the registration affects every Tiff opened
            // anywhere until Dispose; overlapping instances must be disposed in reverse order or
            // the wrong extender is restored.
            parentExtender = Tiff.SetTagExtender(TagExtenderCallback);
        }
        private void RestorePreviousTagExtender()
        {
            // When no extender was registered before, nothing is restored, so this callback stays
            // registered after Dispose.
            if (parentExtender != null)
            {
                Tiff.SetTagExtender(parentExtender);
                parentExtender = null;
            }
        }

        public void Dispose()
        {
            RestorePreviousTagExtender();
        }
    }
}
