namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The operating modes of the TEM plugin; TEM is the default value.
    /// </summary>
    public enum InstrumentMode
    {
        TEM,
        EFTEM,
        STEM
    }
}
