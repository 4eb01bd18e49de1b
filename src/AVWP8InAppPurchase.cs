/*
 * Holds a lazily created single instance for purchase calls. The caller assigns the Action
 * callbacks on Instance, then calls Initialize and the request methods, and each of these only
 * logs through Utility.DebugLog. RequestPurchase is the only method that reaches a callback, and
 * it reports success at once for the given product id.
 */
using System;

namespace TorriRo.WindowsPlugin
{
	public class AVWP8InAppPurchase
    {
        private static AVWP8InAppPurchase _Instance;

        public static AVWP8InAppPurchase Instance
        {
            get
            {
                // The instance is created on the first read, and later reads return the same
                // object.
                if (_Instance == null) _Instance = new AVWP8InAppPurchase();
                return _Instance;
            }
        }

        /// <summary>
        /// Each callback receives a string. Of the three, only OnInAppPurchaseSuccess is invoked by
        /// the methods here.
        /// </summary>
        public Action<string> OnInAppPurchaseSuccess;
        public Action<string> OnInAppPurchaseFailed;
        public Action<string> OnInAppPurchaseDataReceived;

        public void Initialize(string avAppNumber)
        {
            Utility.DebugLog("EditorLib", "AVWP8InAppPurchase.Initialize AppNumber: " + avAppNumber);
        }

        public void UpdateAuthenticationInfo(string fbId, string accessToken)
        {
            // Only the id is logged; the access token is not written out.
            Utility.DebugLog("EditorLib", "AVWP8InAppPurchase.UpdateAuthenticationInfo " + fbId);
        }

        public void RequestPurchase(string productID)
        {
            Utility.DebugLog("EditorLib", "AVWP8InAppPurchase.RequestPurchase " + productID);
            // This is invoked directly with no null check, so OnInAppPurchaseSuccess must be
            // assigned before RequestPurchase is called, or the call throws
            // NullReferenceException.
            OnInAppPurchaseSuccess(productID);
        }

        public void RequestPurchasePrices()
        {
            Utility.DebugLog("EditorLib", "AVWP8InAppPurchase.RequestPurchasePrices");
        }

        public void RestorePurchases()
        {
            Utility.DebugLog("EditorLib", "AVWP8InAppPurchase.RestorePurchases");
        }
    }
}
