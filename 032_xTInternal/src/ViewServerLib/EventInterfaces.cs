/*
 * Declares the event interfaces through which .NET clients subscribe to ViewServerLib objects.
 * Where ComEventInterface is present, it names the COM source interface and the provider class,
 * and the runtime sends each += and -= on such an event to that provider. FHidden keeps these
 * interfaces out of type-library browsing, and ComVisible(false) keeps them from being exported to
 * COM. Most are merged into the coclass interfaces, and the coclass classes supply matching extern
 * events.
 */
using System.Runtime.InteropServices;

namespace ViewServerLib
{
    /// <summary>
    /// Beam3 inherits this interface, so handlers added on a Beam3 reference reach
    /// IBeam3Events_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IBeam3Events), typeof(IBeam3Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeam3Events_Event
    {
        event IBeam3Events_OnIsInLegacyModeChangedEventHandler OnIsInLegacyModeChanged;
    }

    [ComEventInterface(typeof(IBeamEvents), typeof(IBeamEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeamEvents_Event
    {
        event IBeamEvents_OnActiveDetectorListChangedEventHandler OnActiveDetectorListChanged;
    }

    [ComEventInterface(typeof(IDataSourcesEvents), typeof(IDataSourcesEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDataSourcesEvents_Event
    {
        event IDataSourcesEvents_OnItemRemovedEventHandler OnItemRemoved;
    }

    [ComEventInterface(typeof(IDetectorModeEvents), typeof(IDetectorModeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDetectorModeEvents_Event
    {
        event IDetectorModeEvents_OnActiveDetectorChangedEventHandler OnActiveDetectorChanged;
    }

    /// <summary>
    /// Its provider's Finalize treats every listed sink as an IDualBeamDataSourceEvents_SinkHelper.
    /// </summary>
    [ComEventInterface(typeof(IDualBeamDataSourceEvents), typeof(IDualBeamDataSourceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDualBeamDataSourceEvents_Event
    {
        event IDualBeamDataSourceEvents_OnActiveBeamChangedEventHandler OnActiveBeamChanged;
    }

    [ComEventInterface(typeof(IVirtualImageDataSourceEvents), typeof(IVirtualImageDataSourceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVirtualImageDataSourceEvents_Event
    {
        /// <summary>
        /// All three events share IVirtualImageDataSourceEvents_EventProvider and its single sink
        /// list, so its Finalize unadvises them together.
        /// </summary>
        event IVirtualImageDataSourceEvents_OnConnectedChangedEventHandler OnConnectedChanged;
        event IVirtualImageDataSourceEvents_OnPausedImageChangedEventHandler OnPausedImageChanged;
        event IVirtualImageDataSourceEvents_OnPausedMementoChangedEventHandler OnPausedMementoChanged;
    }

    /// <summary>
    /// View inherits this interface, and ViewClass declares OnDatasourceAdded with the same
    /// delegate type to implement it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IViewEvents_Event
    {
        event IViewEvents_OnDatasourceAddedEventHandler OnDatasourceAdded;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IViewServer3Events_Event
    {
        /// <summary>
        /// OnViewRemoved here and in IViewsEvents_Event use different delegate types, so one
        /// delegate instance cannot be added to both.
        /// </summary>
        event IViewServer3Events_OnActiveViewNameChangedEventHandler OnActiveViewNameChanged;
        event IViewServer3Events_OnNewViewCreatedEventHandler OnNewViewCreated;
        event IViewServer3Events_OnViewRemovedEventHandler OnViewRemoved;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IViewServerEvents_Event
    {
        /// <summary>
        /// ViewServer's event is OnViewCreated while ViewServer3's is OnNewViewCreated, so code
        /// moving between the two must change both the event name and the handler type.
        /// </summary>
        event IViewServerEvents_OnViewCreatedEventHandler OnViewCreated;
        event IViewServerEvents_OnActiveViewChangedEventHandler OnActiveViewChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IViewsEvents_Event
    {
        event IViewsEvents_OnViewRemovedEventHandler OnViewRemoved;
    }
}
