using System.Runtime.Serialization;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A width and a height given as lengths.
    /// </summary>
    [DataContract]
    public struct SizeLength
    {
        public SizeLength(Length width, Length height)
        {
            Width = width;
            Height = height;
        }

        [DataMember]
        public Length Width { get; private set; }

        [DataMember]
        public Length Height { get; private set; }
    }
}
