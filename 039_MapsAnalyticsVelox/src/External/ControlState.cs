namespace Maps.Analytics.Velox.External
{
    /// <summary>
    /// Same values as the COM ControlState, so a direct cast maps one onto the other.
    /// </summary>
    public enum ControlState
    {
        Unavailable = 0,
        Available = 1,
    }
}
