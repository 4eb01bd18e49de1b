/*
 * Tests the plugin's static and singleton APIs with xUnit, mostly by checking the text they write
 * to the console. Logged captures that text by swapping Console.Out while a sequence of calls
 * runs. Console.Out, the DeviceSettings handlers and the purchase singleton are shared by the
 * whole process, so the assembly attribute turns off parallel test runs. This keeps one test's
 * redirected output or handlers from leaking into another. Tests that set static handlers clear
 * them again before they return.
 */
using System;
using System.IO;
using TorriRo.WindowsPlugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorriRo.WindowsPlugin.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Runs the calls with Console.Out redirected into a StringWriter and returns all that was
        /// written; the finally restores the old writer even if calls throws, so later tests do not
        /// write into a discarded buffer.
        /// </summary>
        static string Logged(Action calls)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { calls(); } finally { Console.SetOut(console); }
            return output.ToString();
        }

        [Fact]
        public void FactoryMapsVendorsAndFallsBackToPubCenter()
        {
            Assert.IsType<PubCenterAdapter>(AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.PubCenter));
            Assert.IsType<AdmobAdapter>(AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.Admob));
            Assert.IsType<MultiNetworkAdapter>(AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.MultiNetwork));
            // The cast value 7 checks the fallback named in the test: it must still produce a
            // PubCenterAdapter rather than another adapter type.
            Assert.IsType<PubCenterAdapter>(AVAdvertFactory.CreateAdvertAdapter((AVAdvertFactory.AdVendor)7));
        }

        [Fact]
        public void EveryAdapterRunsBannerCallsAndHasNoHeight()
        {
            // Enum.GetValues covers every defined vendor, including any added later; each adapter
            // must accept the three-argument Initialize and this sequence of banner calls, then
            // report a height of 0.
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
            // Even after creating, caching and showing, the interstitial must still report not
            // ready.
            Assert.False(interstitial.IsReady());
        }

        [Fact]
        public void AnalyticsCallsLogTheirValues()
        {
            string log = Logged(() =>
            {
                AVFlurryWindowsPhone.OnApplicationLaunched();
                AVFlurryWindowsPhone.OnApplicationActivated();
                AVFlurryWindowsPhone.LogEvent("level", new[] { "won", "3" });
                AVFlurryWindowsPhone.LogEvent("quit", null);
                AVGoogleAnalytics.LogEvent("shop", "buy", "coins", 5);
                AVGoogleAnalytics.LogPageView("menu");
            });
            // Each call writes one line with the same prefix; the null array passed for quit
            // leaves the event name followed by a trailing space, and the final empty string
            // accounts for the newline after the last line.
            Assert.Equal(string.Join(Environment.NewLine, "EditorLib: AVFlurryWindowsPhone.OnApplicationLaunched",
                "EditorLib: AVFlurryWindowsPhone.OnApplicationActivated", "EditorLib: AVFlurryWindowsPhone.LogEvent level won 3",
                "EditorLib: AVFlurryWindowsPhone.LogEvent quit ", "EditorLib: AVGoogleAnalytics.LogEvent shop buy coins 5",
                "EditorLib: AVGoogleAnalytics.LogPageView menu", ""), log);
        }

        [Fact]
        public void PurchaseSucceedsAtOnceOnTheOneInstance()
        {
            // Instance must return the same object on every access, so the handler set next is the
            // one that RequestPurchase reaches.
            Assert.Same(AVWP8InAppPurchase.Instance, AVWP8InAppPurchase.Instance);
            string bought = null;
            AVWP8InAppPurchase.Instance.OnInAppPurchaseSuccess = id => bought = id;
            string log = Logged(() =>
            {
                AVWP8InAppPurchase.Instance.Initialize("9001");
                AVWP8InAppPurchase.Instance.UpdateAuthenticationInfo("fb7", "token");
                AVWP8InAppPurchase.Instance.RequestPurchasePrices();
                AVWP8InAppPurchase.Instance.RestorePurchases();
                AVWP8InAppPurchase.Instance.RequestPurchase("coins100");
            });
            // bought is checked straight after the captured calls without any waiting, so the
            // success handler must run synchronously inside RequestPurchase and receive the
            // product id.
            Assert.Equal("coins100", bought);
            // UpdateAuthenticationInfo logs only its first argument and leaves the token out of
            // the log.
            Assert.Equal(string.Join(Environment.NewLine, "EditorLib: AVWP8InAppPurchase.Initialize AppNumber: 9001",
                "EditorLib: AVWP8InAppPurchase.UpdateAuthenticationInfo fb7", "EditorLib: AVWP8InAppPurchase.RequestPurchasePrices",
                "EditorLib: AVWP8InAppPurchase.RestorePurchases", "EditorLib: AVWP8InAppPurchase.RequestPurchase coins100", ""), log);
        }

        [Fact]
        public void SettersStoreBeforeTheirHandlerAndEventsReachHandlers()
        {
            float seen = 0;
            // The handler reads SoundVolume instead of its argument, so seeing -0.5 proves the
            // setter stores the value before it calls the handler; it also shows the negative
            // value is stored without clamping.
            DeviceSettings.OnSoundVolumeChanged = v => seen = DeviceSettings.SoundVolume;
            DeviceSettings.SetSoundVolume(-0.5f);
            Assert.Equal(-0.5f, seen);
            // The handler is static and would outlive this test, so it is cleared here.
            DeviceSettings.OnSoundVolumeChanged = null;

            // With no handler set, SetMusicVolume must still store the value without throwing.
            DeviceSettings.OnMusicVolumeChanged = null;
            DeviceSettings.SetMusicVolume(0.3f);
            Assert.Equal(0.3f, DeviceSettings.MusicVolume);

            // Each handler adds a different power of ten, so 111 (1 + 10 + 100) shows that each of
            // the three ran exactly once.
            int calls = 0;
            DeviceSettings.OnSettingsRequested = () => calls++;
            DeviceSettings.ScreenResizedIsFullScreen = () => calls += 10;
            DeviceSettings.ScreenResizedNotFullScreen = () => calls += 100;
            DeviceSettings.RequestSettings();
            DeviceSettings.FireFullScreen();
            DeviceSettings.FireNotFullScreen();
            Assert.Equal(111, calls);
            // The chained assignment clears all three static handlers at once.
            DeviceSettings.OnSettingsRequested = DeviceSettings.ScreenResizedIsFullScreen = DeviceSettings.ScreenResizedNotFullScreen = null;
        }

        [Fact]
        public void FacebookInitRunsAndEveryRequestFails()
        {
            bool ready = false;
            // ready is checked straight after Init, so Init must call its callback before it
            // returns.
            FB.Init(() => ready = true);
            Assert.True(ready);
            var answers = new System.Collections.Generic.List<int>();
            FB.Login("email", answers.Add);
            FB.Feed(link: "https://example.org", callback: (r, o) => { Assert.Null(o); answers.Add(r); });
            FB.AppRequest("Join me", callback: (r, o) => { Assert.Null(o); answers.Add(r); });
            FB.API("/me", 0, (r, o) => { Assert.Null(o); answers.Add(r); });
            // Login's one-argument callback and the three two-argument callbacks with a null
            // object must all report Failed; a count of 4 shows each callback ran exactly once.
            Assert.All(answers, r => Assert.Equal((int)RequestResponse.Failed, r));
            Assert.Equal(4, answers.Count);
            Assert.False(FB.IsLoggedIn());
        }

        [Fact]
        public void FacebookCallsWithoutCallbackReturn()
        {
            // Calls made without callbacks must return without throwing, so this test passes
            // simply by finishing.
            FB.Feed();
            FB.AppRequest("Join me");
            FB.API("/me", 0);
            FB.Logout();
        }

        [Fact]
        public void NotificationsLogAndNextSaturdayIsWithinAWeekAtTheSameTimeOfDay()
        {
            string log = Logged(() =>
            {
                Notifications.ScheduleLocalNotification("Come back", "Coins wait", 3600);
                Notifications.SetNotificationDate(DateTime.Now, "image.png");
                Notifications.SetNotificationCoins("image.png");
                Notifications.SetNotificationScheduled();
            });
            // Only ScheduleLocalNotification writes a line; the date, coins and scheduled setters
            // produce no output.
            Assert.Equal("EditorLib: Notifications.ScheduleLocalNotification" + Environment.NewLine, log);

            // before is taken ahead of the call, so the difference cannot be negative.
            DateTime before = DateTime.Now;
            DateTime saturday = Notifications.NextSaturday();
            double days = (saturday - before).TotalDays;
            Assert.Equal(DayOfWeek.Saturday, saturday.DayOfWeek);
            Assert.InRange(days, 0, 7);
            // A fractional part below 0.001 days (about 86 seconds) means the result keeps the
            // current time of day and moves by whole days only; called on a Wednesday at 14:30, it
            // gives Saturday at 14:30, 3 days later.
            Assert.True(days - Math.Floor(days) < 0.001);
        }

        [Fact]
        public void DispatchActionRunsAtOnceAndIgnoresNull()
        {
            bool ran = false;
            Utility.DispatchAction(() => ran = true);
            Assert.True(ran);
            // A null action must be accepted without throwing.
            Utility.DispatchAction(null);
        }

        [Fact]
        public void PhoneUtilitiesAndStorePageLog()
        {
            string log = Logged(() =>
            {
                Utility.OpenEmail("a@b.c", "Hi", "Text");
                Utility.OpenMarketplaceWithStoreCode("42");
                Utility.OpenMarketplaceForReview();
                Utility.ShowMoreGamesInMarketplace();
                Utility.ShowMessageBox("Cap", "Msg");
                Utility.ExecuteMainThreadActions();
                WebBrowserUtility.SetAppStorePage(new WebBrowserUtility.WebBrowser());
                WebBrowserUtility.PreloadCustomAppStore("77");
                WebBrowserUtility.ShowCustomAppStore("77", 1.5f);
                WebBrowserUtility.HideCustomAppStore();
            });
            // OpenEmail and ShowMessageBox log only their names, and ExecuteMainThreadActions adds
            // no line; the store code and the scale 1.5 appear exactly as they were passed.
            Assert.Equal(string.Join(Environment.NewLine, "EditorLib: OpenEmail", "EditorLib: OpenMarketplaceWithStoreCode 42",
                "EditorLib: OpenMarketplaceForReview", "EditorLib: ShowMoreGamesInMarketplace", "EditorLib: ShowMessageBox",
                "EditorLib: WebBrowserUtility.SetAppStorePage", "EditorLib: WebBrowserUtility.PreloadCustomAppStore 77",
                "EditorLib: WebBrowserUtility.ShowCustomAppStore 77 1.5", "EditorLib: WebBrowserUtility.HideCustomAppStore", ""), log);
        }
    }
}
