namespace Maps.Analytics.Velox.External
{
    /// <summary>
    /// Same values as the COM ControlState, so a direct cast maps one onto the other.
    /// </summary>
    public enum ControlState
    {
        Unavailable = 0,
        Available = 1,
        /// <summary>
        /// Not a value of the COM ControlState: the program never reports it.
        /// </summary>
        ERROR = 2,
    }
}
