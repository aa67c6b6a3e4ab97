// Stand-in for the licence-management service's (B'Protected) access of one application to its product's
// licence. The product is not registered on this machine, so reading its licence fails with the service's
// "not registered" error; a product registered on this connection was never activated and has no licence.
using System;
using System.Runtime.InteropServices;

namespace LicenceManagement.BProtected.Service
{
    public class ApplicationAccess : IDisposable
    {
        private readonly LicenceServiceControl service;
        private readonly string productId;

        internal ApplicationAccess(LicenceServiceControl service, string productId)
        {
            this.service = service;
            this.productId = productId;
        }

        public bool LicenceCheckedOut { get; private set; }

        public LicenceProperties GetLicenceProperties()
        {
            service.FindProduct(productId);
            return new LicenceProperties { m_LicenceState = enmLicenceState.enmLicenceState_NotActivated, m_ExpiryDate = DateTime.MaxValue };
        }

        public void CheckOutLicence(int flags)
        {
            LicenceProperties properties = GetLicenceProperties();
            if (properties.m_LicenceState != enmLicenceState.enmLicenceState_Licenced && properties.m_LicenceState != enmLicenceState.enmLicenceState_Evaluation)
            {
                throw new COMException($"Product {productId} has no licence to check out ({properties.m_LicenceState}).", LicenceServiceControl.AccessDenied);
            }
            LicenceCheckedOut = true;
        }

        public void CheckInLicence()
        {
            LicenceCheckedOut = false;
        }

        public void Dispose()
        {
            LicenceCheckedOut = false;
        }
    }
}
