using System.Runtime.Serialization;

namespace Rendario.Types
{
    /// <summary>
    /// Dwell time of the beam on one pixel, as chosen by an analytics setup.
    /// </summary>
    [DataContract]
    public struct Dwell
    {
    }
}
