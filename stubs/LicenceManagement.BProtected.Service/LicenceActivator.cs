// Stand-in for the licence-management service's (B'Protected) activator of a product's licence. Activation goes
// to the product's activation server, which cannot be had here: every trial activation is refused.
using System.Runtime.InteropServices;

namespace LicenceManagement.BProtected.Service
{
    public class LicenceActivator
    {
        private readonly LicenceServiceControl service;
        private readonly string productId;

        internal LicenceActivator(LicenceServiceControl service, string productId)
        {
            this.service = service;
            this.productId = productId;
        }

        public void Trial(string activationCode)
        {
            LicenceAdministrator.Product product = service.FindProduct(productId);
            throw new COMException($"The activation server {product.m_ActivationServer} refused the trial activation of {product.m_ProductName} ({productId}).", LicenceServiceControl.AccessDenied);
        }
    }
}
