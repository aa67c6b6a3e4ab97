namespace SDBPATTERNEXLIBLib
{
    /// <summary>
    /// The events PatternRectangleExClass raises through IPatternRectangleExEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class PatternRectangleExClass
    {
        public virtual extern event IPatternRectangleExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternRectangleExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternRectangleExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternPolygonExClass raises through IPatternPolygonExEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class PatternPolygonExClass
    {
        public virtual extern event IPatternPolygonExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternPolygonExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternPolygonExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternStreamFileExClass raises through IPatternStreamFileExEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class PatternStreamFileExClass
    {
        public virtual extern event IPatternStreamFileExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternStreamFileExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternStreamFileExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternRegularCrossSectionExClass raises through
    /// IPatternRegularCrossSectionExEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class PatternRegularCrossSectionExClass
    {
        public virtual extern event IPatternRegularCrossSectionExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternRegularCrossSectionExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternRegularCrossSectionExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternBitmapExClass raises through IPatternBitmapExEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternBitmapExClass
    {
        public virtual extern event IPatternBitmapExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternBitmapExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternBitmapExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternCircleExClass raises through IPatternCircleExEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternCircleExClass
    {
        public virtual extern event IPatternCircleExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternCircleExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternCircleExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternCleaningCrossSectionExClass raises through
    /// IPatternCleaningCrossSectionExEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class PatternCleaningCrossSectionExClass
    {
        public virtual extern event IPatternCleaningCrossSectionExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternCleaningCrossSectionExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternCleaningCrossSectionExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternGroupExClass raises through IPatternGroupExEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternGroupExClass
    {
        public virtual extern event IPatternGroupExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternGroupExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
    }

    /// <summary>
    /// The events PatternPolyLineExClass raises through IPatternPolyLineExEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class PatternPolyLineExClass
    {
        public virtual extern event IPatternPolyLineExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternPolyLineExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternPolyLineExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternLineExClass raises through IPatternLineExEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternLineExClass
    {
        public virtual extern event IPatternLineExEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternLineExEvents_OnApplicationChangedEventHandler OnApplicationChanged;
        public virtual extern event IPatternLineExEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternListExClass raises through IPatternListExEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternListExClass
    {
        public virtual extern event IPatternListExEvents_OnPatternAddedEventHandler OnPatternAdded;
        public virtual extern event IPatternListExEvents_OnPatternRemovedEventHandler OnPatternRemoved;
    }
}
