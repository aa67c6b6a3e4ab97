/*
 * Makes LibTiff.Net recognise three custom TIFF tags while an instance is alive. The constructor
 * installs TagExtenderCallback as the global tag extender and keeps the one it replaced, and
 * Dispose puts that one back. Create an instance before opening any file whose custom tags are to
 * be read or written.
 */
using System;
using BitMiracle.LibTiff.Classic;

namespace Fenvaza.Utils.VeloxUtilities
{
  internal sealed class VeloxTiffTagExtender : IDisposable
  {
    public const TiffTag DeltaXTag = (TiffTag)65450;
    public const TiffTag DeltaYTag = (TiffTag)65451;
    public const TiffTag ResolutionUnitTag = (TiffTag)65452;

    /// <summary>
    /// Each tag holds one value, two rationals and one short, marked as custom fields so LibTiff
    /// keeps them among its custom field values.
    /// </summary>
    private static readonly TiffFieldInfo[] tiffFieldInfo = new TiffFieldInfo[]
    {
      new TiffFieldInfo(DeltaXTag, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "XPixelsPerUnit"),
      new TiffFieldInfo(DeltaYTag, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "YPixelsPerUnit"),
      new TiffFieldInfo(ResolutionUnitTag, 1, 1, TiffType.SHORT, FieldBit.Custom, false, false, "ResolutionUnit")
    };

    private Tiff.TiffExtendProc parentExtender;

    public VeloxTiffTagExtender()
    {
      InjectTiffTagExtender();
    }

    public void TagExtenderCallback(Tiff tif)
    {
      // Calling the previous extender afterwards keeps any tags it defines available on the same
      // file.
      tif.MergeFieldInfo(tiffFieldInfo, tiffFieldInfo.Length);

      if (parentExtender != null)
      {
        parentExtender(tif);
      }
    }

    private void InjectTiffTagExtender()
    {
      parentExtender = Tiff.SetTagExtender(new Tiff.TiffExtendProc(TagExtenderCallback));
    }

    private void RestorePreviousTagExtender()
    {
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
