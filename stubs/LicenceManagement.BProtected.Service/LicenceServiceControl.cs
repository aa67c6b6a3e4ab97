// Stand-in for the client of the licence-management service (B'Protected): a connection to the service that
// holds the products registered on the machine. No product is registered on this machine; a product registered
// through the administrator is known to this connection only, and is never activated: the activation server
// refuses every activation (see LicenceActivator).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LicenceManagement.BProtected.Service
{
    public class LicenceServiceControl : IDisposable
    {
        // The COM error the service gives for a product that was never registered.
        internal const int ProductNotRegistered = -2147214454;
        // E_ACCESSDENIED: the service or the activation server refuses.
        internal const int AccessDenied = unchecked((int)0x80070005);

        internal readonly List<LicenceAdministrator.Product> Products = new List<LicenceAdministrator.Product>();

        public ApplicationAccess CreateApplicationAccess(string productId, string userId)
        {
            return new ApplicationAccess(this, productId);
        }

        public LicenceAdministrator CreateLicenceAdministrator(bool administrator, string password)
        {
            return new LicenceAdministrator(this);
        }

        public LicenceActivator CreateLicenceActivator(string productId, string password)
        {
            return new LicenceActivator(this, productId);
        }

        internal LicenceAdministrator.Product FindProduct(string productId)
        {
            int index = Products.FindIndex(p => p.m_ProductID == productId);
            if (index < 0)
            {
                throw new COMException($"Product {productId} is not registered.", ProductNotRegistered);
            }
            return Products[index];
        }

        public void Dispose()
        {
        }
    }
}
