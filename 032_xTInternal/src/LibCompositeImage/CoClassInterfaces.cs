/*
 * Coclass interfaces for the composite image library. Each pairs a Guid with an implementing
 * class, so writing new on the interface creates that class. They cover the image event server,
 * the composite image and its client, and pattern image position, pattern position and pattern
 * shape geometry data, each data type with a separate access object.
 */
using System.Runtime.InteropServices;

namespace LibCompositeImage
{
    /// <summary>
    /// The Guid is the interface identifier the runtime asks the created object for. If it does not
    /// match the one the class exposes, the cast after creation fails.
    /// </summary>
    [ComImport]
    [Guid("BC69C584-A4F2-470A-A025-E2A267087474")]
    [CoClass(typeof(ImgEventServerClass))]
    public interface ImgEventServer : IImgEventServer
    {
    }

    [ComImport]
    [Guid("C47D29A7-91BB-4123-951F-BFB3DCCF38B8")]
    [CoClass(typeof(CompositeImageClass))]
    public interface CompositeImage : ICompositeImage
    {
    }

    [ComImport]
    [Guid("2BA12065-358F-4DF5-B52F-12B2E40A3D7D")]
    [CoClass(typeof(CompositeImageClientClass))]
    public interface CompositeImageClient : ICompositeImageClient
    {
    }

    /// <summary>
    /// Access and data objects are separate coclasses, so each one is created with its own new.
    /// </summary>
    [ComImport]
    [Guid("37728696-E342-4508-BD39-F041294C3936")]
    [CoClass(typeof(PatternImagePositionDataAccessClass))]
    public interface PatternImagePositionDataAccess : IPatternImagePositionDataAccess
    {
    }

    [ComImport]
    [Guid("671A174B-F639-4C94-8D85-E95EC6E1501D")]
    [CoClass(typeof(PatternImagePositionDataClass))]
    public interface PatternImagePositionData : IPatternImagePositionData
    {
    }

    [ComImport]
    [Guid("16D4AA83-1808-403F-B3B0-56074F5258CD")]
    [CoClass(typeof(PatternPositionDataAccessClass))]
    public interface PatternPositionDataAccess : IPatternPositionDataAccess
    {
    }

    [ComImport]
    [Guid("88573A4E-EEEA-4440-8BBE-48082BDD4091")]
    [CoClass(typeof(PatternPositionDataClass))]
    public interface PatternPositionData : IPatternPositionData
    {
    }

    [ComImport]
    [Guid("C48B2615-CA4E-4B98-BA8D-0043AF6BCA1B")]
    [CoClass(typeof(PatternShapeGeometryDataAccessClass))]
    public interface PatternShapeGeometryDataAccess : IPatternShapeGeometryDataAccess
    {
    }

    [ComImport]
    [Guid("B3812E86-DC82-4631-846C-2DC104D27F2A")]
    [CoClass(typeof(PatternShapeGeometryDataClass))]
    public interface PatternShapeGeometryData : IPatternShapeGeometryData
    {
    }
}
