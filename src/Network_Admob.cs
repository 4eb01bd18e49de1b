/*
 * Defines an interstitial type and a banner adapter for the Admob vendor. The interstitial methods
 * do nothing and IsReady reports false, while the adapter defers every call to INetworkAdapter.
 */
using System;

namespace TorriRo.WindowsPlugin
{
    public class AdmobInterstitial
    {
        public Action WillPresentScreen;
        public Action WillDismiss;

        public void CreateWithUnitID(string adUnitID)
        {

        }

        public void Show()
        {

        }

        public void Cache()
        {
        }

        /// <summary>
        /// Returns false in every case, so a caller that waits for readiness before calling Show
        /// never shows.
        /// </summary>
        public bool IsReady()
        {
            return false;
        }

        public void CancelAutoShow()
        {
        }
    }

    public class AdmobAdapter : INetworkAdapter
    {
        /// <summary>
        /// The parameter names differ from the base, but positional callers still reach adUnitKey
        /// first. None of the keys are passed on to base.
        /// </summary>
        public override void Initialize(string adUnitKey = "", string appId = "", string notUsedKey = "")
        {
            base.Initialize();
        }

        public override void ShowAdvert()
        {
            base.ShowAdvert();
        }

        public override void HideAdvert()
        {
            base.HideAdvert();
        }

        public override int GetAdvertHeight()
        {
            // Unlike the other adapters, this asks the base for the height, which returns 0.
            return base.GetAdvertHeight();
        }
    }
}
