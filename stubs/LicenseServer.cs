// Stand-in for the vendor's licence server, which can't be had here.
// It refuses every key: it makes no key, checks no key, and reaches no network.

namespace Vendor.Licensing
{
    public static class LicenseServer
    {
        // Sends the key for activation; on success the server would give the licence's expiry date.
        public static bool Activate(string key, out string expiryDate)
        {
            expiryDate = null;
            return false;
        }
    }
}
