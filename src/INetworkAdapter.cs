/*
 * Base class for banner ad adapters. It holds the Action hooks an adapter may raise, plus virtual
 * methods that do nothing by default; GetAdvertHeight returns 0.
 */
using System;

namespace TorriRo.WindowsPlugin
{
    public class INetworkAdapter
    {
        /// <summary>
        /// The caller assigns these hooks; none of them is raised by the code here.
        /// </summary>
        public Action WillPresentScreen;
        public Action WillDismiss;
        public Action ErrorOccurred;
        public Action LoadedNewAdvert;

        public virtual void Initialize(string pubCenterAdUnitKey = "", string appId = "", string adMobKey = "")
        {

        }

        public virtual void ShowAdvert()
        {

        }

        public virtual void HideAdvert()
        {

        }

        public virtual int GetAdvertHeight()
        {
            return 0;
        }

        /// <summary>
        /// This method is not virtual, so subclasses cannot override it, and the config value is
        /// ignored.
        /// </summary>
        public void SetBannerConfiguration(int config)
        {

        }
    }
}
