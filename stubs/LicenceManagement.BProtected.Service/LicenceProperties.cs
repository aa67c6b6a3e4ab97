// Stand-in for the licence-management service's (B'Protected) licence properties of a product, and its states.
using System;

namespace LicenceManagement.BProtected.Service
{
    public enum enmLicenceState
    {
        enmLicenceState_NotActivated,
        enmLicenceState_Evaluation,
        enmLicenceState_Licenced,
        enmLicenceState_Suspended
    }

    public struct LicenceProperties
    {
        public enmLicenceState m_LicenceState;
        public bool m_Expired;
        public DateTime m_ExpiryDate;
        public int m_Flags;
    }
}
