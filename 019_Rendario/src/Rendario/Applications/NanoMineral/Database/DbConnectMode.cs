namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// How a context opens its database: read-only connections may run beside each other and
    /// beside one writer.
    /// </summary>
    public enum DbConnectMode
    {
        ReadOnly,
        Write
    }
}
