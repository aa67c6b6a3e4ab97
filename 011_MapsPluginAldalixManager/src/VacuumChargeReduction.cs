namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Levels of charge reduction.
    /// </summary>
    public enum VacuumChargeReduction
    {
        /// <summary>
        /// Ordered from no to strongest reduction.
        /// </summary>
        None = 0,
        Low = 1,
        High = 2,
    }
}
