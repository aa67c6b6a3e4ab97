namespace xTInternal
{
    /// <summary>
    /// The events BhvPatternParametersClass raises through IBhvPatternParametersEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class BhvPatternParametersClass
    {
        public virtual extern event IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler OnPatternParametersChanged;
    }
}
