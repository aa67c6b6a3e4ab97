namespace Common
{
    /// <summary>
    /// Float parameter events: value 1, limits 2, accessibility 10.
    /// </summary>
    public enum _enParameterFloatEventIDs
    {
        event_OnParameterFloatAccessibleChanged = 10,
        event_OnParameterFloatLimitsChanged = 2,
        event_OnParameterFloatValueChanged = 1
    }
}
