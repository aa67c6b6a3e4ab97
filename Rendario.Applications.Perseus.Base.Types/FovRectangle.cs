using System.Runtime.Serialization;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A field of view: its centre on the stage and its width and height.
    /// </summary>
    [DataContract]
    public struct FovRectangle
    {
        public FovRectangle(Length x, Length y, Length width, Length height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        [DataMember]
        public Length X { get; private set; }

        [DataMember]
        public Length Y { get; private set; }

        [DataMember]
        public Length Width { get; private set; }

        [DataMember]
        public Length Height { get; private set; }
    }
}
