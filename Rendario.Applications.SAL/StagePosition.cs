/*
 * Holds a stage position as three optional lengths and three optional angles. Only the constructor
 * sets them from outside deserialization, since the setters are private, and the data contract
 * serializer writes and reads them.
 */
using System.Runtime.Serialization;
using Rendario.Types;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A stage position; an axis that is not known is null.
    /// </summary>
    [DataContract]
    public struct StagePosition
    {
        public StagePosition(Length? x, Length? y, Length? z, Angle? r, Angle? alphaTilt, Angle? betaTilt)
        {
            X = x;
            Y = y;
            Z = z;
            R = r;
            AT = alphaTilt;
            BT = betaTilt;
        }

        /// <summary>
        /// With no name given, each member is serialized under its property name, so renaming a
        /// property changes the serialized form.
        /// </summary>
        [DataMember]
        public Length? X { get; private set; }

        [DataMember]
        public Length? Y { get; private set; }

        [DataMember]
        public Length? Z { get; private set; }

        [DataMember]
        public Angle? R { get; private set; }

        [DataMember]
        public Angle? AT { get; private set; }

        [DataMember]
        public Angle? BT { get; private set; }
    }
}
