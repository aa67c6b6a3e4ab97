/*
 * Keeps one matrix per key in a dictionary, matched by the key's value equality. Corrections hands
 * out the same dictionary read-only, so readers see later adds and clears.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace Applications.SciencesAppsShared.Types.ReferenceCorrection
{
    /// <summary>
    /// The reference corrections in use, kept in memory.
    /// </summary>
    public class ReferenceCorrections : IReferenceCorrections
    {
        private readonly Dictionary<ReferenceCorrectionKey, Matrix> corrections = new Dictionary<ReferenceCorrectionKey, Matrix>();

        public IReadOnlyDictionary<ReferenceCorrectionKey, Matrix> Corrections => corrections;

        public void ClearReferenceCorrections()
        {
            corrections.Clear();
        }

        public void AddReferenceCorrection(ReferenceCorrectionKey key, Matrix correction)
        {
            // The indexer overwrites an existing key, where Add would throw.
            corrections[key] = correction;
        }
    }
}
