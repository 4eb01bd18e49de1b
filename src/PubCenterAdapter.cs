/*
 * Default adapter returned by the factory, including for unknown vendors. It defers to the empty
 * base methods and reports a height of 0.
 */
namespace TorriRo.WindowsPlugin
{
    public class PubCenterAdapter : INetworkAdapter
    {
        public override void Initialize(string adUnitKey = "", string appId = "", string notUsedKey = "")
        {
            // The passed keys are not forwarded, so base sees its empty defaults.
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
