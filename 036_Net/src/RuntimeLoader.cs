namespace h
{
    /// <summary>
    /// Names this module: Module1 resolves method tokens against typeof(ThisModule).Module.
    /// </summary>
    internal static class ThisModule
    {
    }
}
