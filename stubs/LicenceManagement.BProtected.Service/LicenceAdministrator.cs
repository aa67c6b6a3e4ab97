// Stand-in for the licence-management service's (B'Protected) administrator: lists the registered products,
// registers a product, on the connection it was created from.
using System;

namespace LicenceManagement.BProtected.Service
{
    public class LicenceAdministrator
    {
        public struct Product
        {
            public string m_ProductID;
            public string m_ProductName;
            public string m_ActivationServer;
        }

        private readonly LicenceServiceControl service;
        private int next;

        internal LicenceAdministrator(LicenceServiceControl service)
        {
            this.service = service;
        }

        public bool GetNextProduct(out Product product)
        {
            product = next < service.Products.Count ? service.Products[next++] : default(Product);
            return product.m_ProductID != null;
        }

        public void SetProductKey(string productId, string productKey)
        {
            if (string.IsNullOrEmpty(productKey))
            {
                throw new ArgumentException("A product key is needed.");
            }
            service.FindProduct(productId);
        }

        public void RegisterProduct(string productId, string productName, string productKey, string activationServer, string activationWebsite)
        {
            if (string.IsNullOrEmpty(productId) || string.IsNullOrEmpty(productKey))
            {
                throw new ArgumentException("A product needs an id and a key.");
            }
            service.Products.Add(new Product { m_ProductID = productId, m_ProductName = productName, m_ActivationServer = activationServer });
        }
    }
}
