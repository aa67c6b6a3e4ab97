/*
 * Declares one COM coclass interface per image file kind. Each one pairs an interface Guid with
 * the class that new creates, so new TiffFile() yields a TiffFileClass typed through ITiffFile3.
 */
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
    /// <summary>
    /// The factory is reached through IImageFileFactory2, so its callers see that interface's
    /// members.
    /// </summary>
    [ComImport]
    [Guid("E8E9EBB8-481E-4177-95CB-6983FEDB9D79")]
    [CoClass(typeof(ImageFileFactoryClass))]
    public interface ImageFileFactory : IImageFileFactory2
    {
    }

    [ComImport]
    [Guid("1F2F0E47-9ED7-48B3-8555-74BCA4EBF029")]
    [CoClass(typeof(TiffFileClass))]
    public interface TiffFile : ITiffFile3
    {
    }

    [ComImport]
    [Guid("C258007E-5F40-4283-A644-4A6092822931")]
    [CoClass(typeof(DatFileClass))]
    public interface DatFile : IDatFile
    {
    }

    [ComImport]
    [Guid("4DA796F2-7670-4135-8543-144601324064")]
    [CoClass(typeof(BmpFileClass))]
    public interface BmpFile : IBmpFile3
    {
    }

    [ComImport]
    [Guid("C7A54EA6-40FD-4906-9A2D-2D8423074C4B")]
    [CoClass(typeof(JpegFileClass))]
    public interface JpegFile : IJpegFile3
    {
    }

    /// <summary>
    /// MrcFile and MrcImage below are separate coclasses with distinct Guids and base interfaces.
    /// </summary>
    [ComImport]
    [Guid("B2973EB2-2E38-4ACF-A0B8-39308F204B2A")]
    [CoClass(typeof(MrcFileClass))]
    public interface MrcFile : IMrcFile2
    {
    }

    [ComImport]
    [Guid("2C6DA994-11E0-42B9-B40B-0CB8D392F180")]
    [CoClass(typeof(MrcImageClass))]
    public interface MrcImage : IMrcImage
    {
    }

    [ComImport]
    [Guid("12D213F8-29E8-4E95-830C-F37F285604FA")]
    [CoClass(typeof(RawFileClass))]
    public interface RawFile : IRawFile2
    {
    }

    /// <summary>
    /// SerFile builds on ISerFile itself, while most siblings build on a numbered interface.
    /// </summary>
    [ComImport]
    [Guid("4562FD8D-D80D-475D-B460-889D1F2D68F1")]
    [CoClass(typeof(SerFileClass))]
    public interface SerFile : ISerFile
    {
    }
}
