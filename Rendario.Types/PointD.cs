using System.Runtime.Serialization;

namespace Rendario.Types
{
    /// <summary>
    /// A point of two doubles (a stigmator setting, a pivot point, a correction), in the units of
    /// the value it stands for.
    /// </summary>
    [DataContract]
    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        [DataMember]
        public double X { get; private set; }

        [DataMember]
        public double Y { get; private set; }
    }
}
