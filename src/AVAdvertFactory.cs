/*
 * Maps an ad vendor choice to a new network adapter, which callers then drive through the virtual
 * Initialize, ShowAdvert and HideAdvert methods of INetworkAdapter.
 */
namespace TorriRo.WindowsPlugin
{
    public class AVAdvertFactory
    {
        public enum AdVendor
        {
            PubCenter,
            Admob,
            MultiNetwork
        }

        /// <summary>
        /// Returns a fresh adapter on each call. Any value outside the three named vendors falls
        /// back to PubCenterAdapter.
        /// </summary>
        public static INetworkAdapter CreateAdvertAdapter(AdVendor vendor)
        {
            switch (vendor)
            {
                case AdVendor.PubCenter:
                    return new PubCenterAdapter();
                case AdVendor.Admob:
                    return new AdmobAdapter();
                case AdVendor.MultiNetwork:
                    return new MultiNetworkAdapter();
                default:
                    return new PubCenterAdapter();
            }
        }
    }
}
