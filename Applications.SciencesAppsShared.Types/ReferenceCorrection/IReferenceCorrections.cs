using System.Windows.Media;

namespace Applications.SciencesAppsShared.Types.ReferenceCorrection
{
    /// <summary>
    /// The reference corrections in use, one matrix a key.
    /// </summary>
    public interface IReferenceCorrections
    {
        void ClearReferenceCorrections();

        /// <summary>
        /// A key that is already present gets the new matrix.
        /// </summary>
        void AddReferenceCorrection(ReferenceCorrectionKey key, Matrix correction);
    }
}
