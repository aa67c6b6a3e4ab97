/*
 * Declares the creatable COM interfaces of the pattern library. Each one pairs a Guid with a
 * CoClass, so C# code can write new PatternCircleEx() and receive an instance of the named class,
 * typed as the interface. Every body is empty, so the members come only from the inherited
 * interfaces. One inherited interface holds the calls, and for eleven of the thirteen an _Event
 * interface holds the events to subscribe to. The Guid is the identity used when a COM object is
 * cast to the interface.
 */
using System.Runtime.InteropServices;

namespace SDBPATTERNEXLIBLib
{
    /// <summary>
    /// new PatternRectangleEx() creates a PatternRectangleExClass, and its events are reached
    /// through IPatternRectangleExEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("F99D4C31-9AC9-4E82-B89B-22A2DDCB7301")]
    [CoClass(typeof(PatternRectangleExClass))]
    public interface PatternRectangleEx : IPatternRectangleEx, IPatternRectangleExEvents_Event
    {
    }

    [ComImport]
    [Guid("48772240-38D5-474D-B621-86420C96F50A")]
    [CoClass(typeof(PatternPolygonExClass))]
    public interface PatternPolygonEx : IPatternPolygonEx, IPatternPolygonExEvents_Event
    {
    }

    [ComImport]
    [Guid("46A9686C-DEE2-4876-A752-7A7F633A5FFC")]
    [CoClass(typeof(PatternStreamFileExClass))]
    public interface PatternStreamFileEx : IPatternStreamFileEx, IPatternStreamFileExEvents_Event
    {
    }

    [ComImport]
    [Guid("98E5672D-27D2-41AB-A937-47DDB4078EFF")]
    [CoClass(typeof(PatternRegularCrossSectionExClass))]
    public interface PatternRegularCrossSectionEx : IPatternRegularCrossSectionEx, IPatternRegularCrossSectionExEvents_Event
    {
    }

    [ComImport]
    [Guid("3628BDED-44B4-4FD7-9B1F-BE154165958A")]
    [CoClass(typeof(PatternBitmapExClass))]
    public interface PatternBitmapEx : IPatternBitmapEx, IPatternBitmapExEvents_Event
    {
    }

    [ComImport]
    [Guid("6BD4DD8B-78D4-4D9D-B114-6A1631AD952F")]
    [CoClass(typeof(PatternCircleExClass))]
    public interface PatternCircleEx : IPatternCircleEx, IPatternCircleExEvents_Event
    {
    }

    [ComImport]
    [Guid("61D3C090-C44B-4D0D-ABBC-1FBA35B8D20E")]
    [CoClass(typeof(PatternCleaningCrossSectionExClass))]
    public interface PatternCleaningCrossSectionEx : IPatternCleaningCrossSectionEx, IPatternCleaningCrossSectionExEvents_Event
    {
    }

    /// <summary>
    /// Unlike its neighbours, it inherits no events interface, so a PatternFactoryEx reference
    /// offers only the IPatternFactoryEx members and no event to subscribe to.
    /// </summary>
    [ComImport]
    [Guid("93228EFB-6C71-4CCE-81DF-F39714E0E461")]
    [CoClass(typeof(PatternFactoryExClass))]
    public interface PatternFactoryEx : IPatternFactoryEx
    {
    }

    [ComImport]
    [Guid("C2DD83EB-3C98-49D4-BD59-CEA88992988E")]
    [CoClass(typeof(PatternGroupExClass))]
    public interface PatternGroupEx : IPatternGroupEx, IPatternGroupExEvents_Event
    {
    }

    [ComImport]
    [Guid("A00DDFF7-9EC0-440B-B676-1892EF2C547B")]
    [CoClass(typeof(PatternPolyLineExClass))]
    public interface PatternPolyLineEx : IPatternPolyLineEx, IPatternPolyLineExEvents_Event
    {
    }

    /// <summary>
    /// This is the second interface here with no events interface, and its CoClass is
    /// PatternApplicationsClass, a name without the Ex suffix that the others share.
    /// </summary>
    [ComImport]
    [Guid("FDA89D1B-F0A6-47E7-BF28-FF22D7CBCC15")]
    [CoClass(typeof(PatternApplicationsClass))]
    public interface PatternApplications : IPatternApplications
    {
    }

    [ComImport]
    [Guid("8B78A41D-F8E1-4FFA-8BC8-421F8FABD307")]
    [CoClass(typeof(PatternLineExClass))]
    public interface PatternLineEx : IPatternLineEx, IPatternLineExEvents_Event
    {
    }

    /// <summary>
    /// The list's events interface reports patterns being added and removed, rather than the error,
    /// application and state events of the shape interfaces.
    /// </summary>
    [ComImport]
    [Guid("50EFE1A2-76C3-4B2D-8CD8-406D0679AEF4")]
    [CoClass(typeof(PatternListExClass))]
    public interface PatternListEx : IPatternListEx, IPatternListExEvents_Event
    {
    }
}
