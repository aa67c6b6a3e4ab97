namespace ViewServerLib
{
    /// <summary>
    /// The events Beam3Class raises through IBeam3Events_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class Beam3Class
    {
        public virtual extern event IBeam3Events_OnIsInLegacyModeChangedEventHandler OnIsInLegacyModeChanged;
    }

    /// <summary>
    /// The events BeamClass raises through IBeamEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class BeamClass
    {
        public virtual extern event IBeamEvents_OnActiveDetectorListChangedEventHandler OnActiveDetectorListChanged;
    }

    /// <summary>
    /// The events DatasourcesClass raises through IDataSourcesEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class DatasourcesClass
    {
        public virtual extern event IDataSourcesEvents_OnItemRemovedEventHandler OnItemRemoved;
    }

    /// <summary>
    /// The events DetectorModeClass raises through IDetectorModeEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class DetectorModeClass
    {
        public virtual extern event IDetectorModeEvents_OnActiveDetectorChangedEventHandler OnActiveDetectorChanged;
    }

    /// <summary>
    /// The events ViewClass raises through IViewEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class ViewClass
    {
        public virtual extern event IViewEvents_OnDatasourceAddedEventHandler OnDatasourceAdded;
    }

    /// <summary>
    /// The events ViewServer3Class raises through IViewServer3Events_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ViewServer3Class
    {
        public virtual extern event IViewServer3Events_OnActiveViewNameChangedEventHandler OnActiveViewNameChanged;
        public virtual extern event IViewServer3Events_OnNewViewCreatedEventHandler OnNewViewCreated;
        public virtual extern event IViewServer3Events_OnViewRemovedEventHandler OnViewRemoved;
    }

    /// <summary>
    /// The events ViewServerClass raises through IViewServerEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class ViewServerClass
    {
        public virtual extern event IViewServerEvents_OnViewCreatedEventHandler OnViewCreated;
        public virtual extern event IViewServerEvents_OnActiveViewChangedEventHandler OnActiveViewChanged;
    }

    /// <summary>
    /// The events ViewsClass raises through IViewsEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class ViewsClass
    {
        public virtual extern event IViewsEvents_OnViewRemovedEventHandler OnViewRemoved;
    }
}
