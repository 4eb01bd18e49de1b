/*
 * Adapter built for the MultiNetwork vendor. It forwards show and hide to the empty base behaviour
 * and reports a height of 0.
 */
namespace TorriRo.WindowsPlugin
{
    public class MultiNetworkAdapter : INetworkAdapter
    {
        public override void Initialize(string pubCenterAdUnitKey = "", string appId = "", string adMobKey = "")
        {
            // base.Initialize is called without arguments, so the passed keys do not reach it and
            // it receives its empty-string defaults.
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
            return 0;
        }
    }
}
