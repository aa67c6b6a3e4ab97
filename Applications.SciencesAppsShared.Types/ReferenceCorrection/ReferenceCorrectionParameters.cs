using System.Runtime.Serialization;
using System.Windows.Media;

namespace Applications.SciencesAppsShared.Types.ReferenceCorrection
{
    /// <summary>
    /// A stored reference correction: the matrix that corrects stage positions.
    /// </summary>
    [DataContract]
    public class ReferenceCorrectionParameters
    {
        [DataMember]
        public Matrix Correction { get; set; }
    }
}
