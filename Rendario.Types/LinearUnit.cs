namespace Rendario.Types
{
    /// <summary>
    /// Unit in which a <see cref="Length"/> is given or read.
    /// </summary>
    public enum LinearUnit
    {
        Meters
    }
}
