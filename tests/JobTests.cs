using System;
using TorriRo.WindowsPlugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorriRo.WindowsPlugin.Tests
{
    public class JobTests
    {
        [Fact]
        public void FactoryMapsVendorsAndFallsBackToPubCenter()
        {
            Assert.IsType<PubCenterAdapter>(AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.PubCenter));
            Assert.IsType<AdmobAdapter>(AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.Admob));
            Assert.IsType<MultiNetworkAdapter>(AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.MultiNetwork));
            Assert.IsType<PubCenterAdapter>(AVAdvertFactory.CreateAdvertAdapter((AVAdvertFactory.AdVendor)7));
        }

        [Fact]
        public void EveryAdapterRunsBannerCallsAndHasNoHeight()
        {
            foreach (AVAdvertFactory.AdVendor vendor in Enum.GetValues(typeof(AVAdvertFactory.AdVendor)))
            {
                INetworkAdapter adapter = AVAdvertFactory.CreateAdvertAdapter(vendor);
                adapter.Initialize("unit", "app", "key");
                adapter.ShowAdvert();
                adapter.SetBannerConfiguration(2);
                adapter.HideAdvert();
                Assert.Equal(0, adapter.GetAdvertHeight());
            }
        }

        [Fact]
        public void InterstitialIsNeverReady()
        {
            var interstitial = new AdmobInterstitial();
            interstitial.CreateWithUnitID("unit");
            interstitial.Cache();
            interstitial.Show();
            interstitial.CancelAutoShow();
            Assert.False(interstitial.IsReady());
        }

        [Fact]
        public void PurchaseSucceedsAtOnceOnTheOneInstance()
        {
            Assert.Same(AVWP8InAppPurchase.Instance, AVWP8InAppPurchase.Instance);
            string bought = null;
            AVWP8InAppPurchase.Instance.OnInAppPurchaseSuccess = id => bought = id;
            AVWP8InAppPurchase.Instance.RequestPurchase("coins100");
            Assert.Equal("coins100", bought);
        }

        [Fact]
        public void SettersStoreBeforeTheirHandlerAndEventsReachHandlers()
        {
            float seen = 0;
            DeviceSettings.OnSoundVolumeChanged = v => seen = DeviceSettings.SoundVolume;
            DeviceSettings.SetSoundVolume(-0.5f);
            Assert.Equal(-0.5f, seen);
            DeviceSettings.OnSoundVolumeChanged = null;

            DeviceSettings.OnMusicVolumeChanged = null;
            DeviceSettings.SetMusicVolume(0.3f);
            Assert.Equal(0.3f, DeviceSettings.MusicVolume);

            int calls = 0;
            DeviceSettings.OnSettingsRequested = () => calls++;
            DeviceSettings.ScreenResizedIsFullScreen = () => calls += 10;
            DeviceSettings.ScreenResizedNotFullScreen = () => calls += 100;
            DeviceSettings.RequestSettings();
            DeviceSettings.FireFullScreen();
            DeviceSettings.FireNotFullScreen();
            Assert.Equal(111, calls);
            DeviceSettings.OnSettingsRequested = DeviceSettings.ScreenResizedIsFullScreen = DeviceSettings.ScreenResizedNotFullScreen = null;
        }

        [Fact]
        public void NextSaturdayIsWithinAWeekAtTheSameTimeOfDay()
        {
            DateTime before = DateTime.Now;
            DateTime saturday = Notifications.NextSaturday();
            double days = (saturday - before).TotalDays;
            Assert.Equal(DayOfWeek.Saturday, saturday.DayOfWeek);
            Assert.InRange(days, 0, 7);
            Assert.True(days - Math.Floor(days) < 0.001);
        }

        [Fact]
        public void DispatchActionRunsAtOnceAndIgnoresNull()
        {
            bool ran = false;
            Utility.DispatchAction(() => ran = true);
            Assert.True(ran);
            Utility.DispatchAction(null);
        }
    }
}
