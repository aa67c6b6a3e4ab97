// Stand-in for the client of the maker's internal licence server, which grants internal-use licences to the
// machines of the maker's own network. This machine is not on that network and the server cannot be had: it
// grants no product, so every request is refused.
using System.Collections.Generic;

namespace Rendario.Applications.Licensing
{
    public static class LicenseServiceClient
    {
        // The products the server grants to this machine: none.
        private static readonly ISet<string> GrantedProducts = new HashSet<string>();

        public static bool IsLicensed(string productId, string productName)
        {
            if (string.IsNullOrEmpty(productId) || string.IsNullOrEmpty(productName))
            {
                return false;
            }
            return GrantedProducts.Contains(productId + "/" + productName);
        }
    }
}
