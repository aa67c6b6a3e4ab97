/*
 * Declares the .NET event views of the library's COM source interfaces. The creatable interfaces
 * inherit them, so callers subscribe with += instead of implementing a sink. Five of them carry
 * ComEventInterface: circle, polygon, regular cross section, patterning settings and line. That
 * attribute names the source interface and the provider class the runtime uses to turn a
 * subscription into a connection-point advise, and those five are the providers with Finalize
 * methods. All are FHidden, which keeps them out of type browsers, and ComVisible(false), so they
 * are not exported back to COM.
 */
using System.Runtime.InteropServices;

namespace SDBPATTERNEXLIBLib
{
    /// <summary>
    /// The first type is the source interface whose calls become these events, and the second is
    /// the provider that holds the connection point and the sink helpers.
    /// </summary>
    [ComEventInterface(typeof(IPatternCircleExEvents), typeof(IPatternCircleExEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternCircleExEvents_Event
    {
        /// <summary>
        /// The shape views share this set of three events: error, application change and state
        /// change.
        /// </summary>
        event IPatternCircleExEvents_OnErrorEventHandler OnError;
        event IPatternCircleExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternCircleExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [ComEventInterface(typeof(IPatternPolygonExEvents), typeof(IPatternPolygonExEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPolygonExEvents_Event
    {
        event IPatternPolygonExEvents_OnErrorEventHandler OnError;
        event IPatternPolygonExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternPolygonExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [ComEventInterface(typeof(IPatternRegularCrossSectionExEvents), typeof(IPatternRegularCrossSectionExEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternRegularCrossSectionExEvents_Event
    {
        event IPatternRegularCrossSectionExEvents_OnErrorEventHandler OnError;
        event IPatternRegularCrossSectionExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternRegularCrossSectionExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [ComEventInterface(typeof(IPatterningSettingsExEvents), typeof(IPatterningSettingsExEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatterningSettingsExEvents_Event
    {
        /// <summary>
        /// This is the settings view's only event, so it has no OnError or OnApplicationChanged,
        /// unlike the shape views.
        /// </summary>
        event IPatterningSettingsExEvents_OnUsedIonBeamCurrentTypeChangedEventHandler OnUsedIonBeamCurrentTypeChanged;
    }

    /// <summary>
    /// This view has no ComEventInterface, so it names no provider class. The same holds for the
    /// stream file, bitmap, cleaning cross section, group, polyline and list views.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternRectangleExEvents_Event
    {
        event IPatternRectangleExEvents_OnErrorEventHandler OnError;
        event IPatternRectangleExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternRectangleExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternStreamFileExEvents_Event
    {
        event IPatternStreamFileExEvents_OnErrorEventHandler OnError;
        event IPatternStreamFileExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternStreamFileExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternBitmapExEvents_Event
    {
        event IPatternBitmapExEvents_OnErrorEventHandler OnError;
        event IPatternBitmapExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternBitmapExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternCleaningCrossSectionExEvents_Event
    {
        event IPatternCleaningCrossSectionExEvents_OnErrorEventHandler OnError;
        event IPatternCleaningCrossSectionExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternCleaningCrossSectionExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternGroupExEvents_Event
    {
        /// <summary>
        /// The handler receives the error as an int that its delegate marshals from an HRESULT.
        /// </summary>
        event IPatternGroupExEvents_OnErrorEventHandler OnError;
        /// <summary>
        /// The handler receives the new application as an IDispatch-marshaled object. The group
        /// view stops here, with no state-changed event.
        /// </summary>
        event IPatternGroupExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
    }

    [ComEventInterface(typeof(IPatternLineExEvents), typeof(IPatternLineExEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternLineExEvents_Event
    {
        event IPatternLineExEvents_OnErrorEventHandler OnError;
        event IPatternLineExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternLineExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPolyLineExEvents_Event
    {
        event IPatternPolyLineExEvents_OnErrorEventHandler OnError;
        event IPatternPolyLineExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        event IPatternPolyLineExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternListExEvents_Event
    {
        /// <summary>
        /// The list view has only these two events, so list code cannot subscribe to errors or
        /// state changes through it.
        /// </summary>
        event IPatternListExEvents_OnPatternAddedEventHandler OnPatternAdded;
        event IPatternListExEvents_OnPatternRemovedEventHandler OnPatternRemoved;
    }
}
