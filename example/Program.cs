/*
 * Shows the plugin in use: it creates an Admob banner adapter and displays it, sets a sound-volume
 * handler before changing the volume, buys an item through the shared purchase instance, and
 * prints the next Saturday.
 */
using System;
using TorriRo.WindowsPlugin;

INetworkAdapter banner = AVAdvertFactory.CreateAdvertAdapter(AVAdvertFactory.AdVendor.Admob);
banner.Initialize("ad-unit", "app-id");
banner.ShowAdvert();
Console.WriteLine("Adapter: " + banner.GetType().Name + ", height " + banner.GetAdvertHeight());

DeviceSettings.OnSoundVolumeChanged = volume => Console.WriteLine("Sound volume is now " + volume);
DeviceSettings.SetSoundVolume(0.8f);

AVWP8InAppPurchase.Instance.OnInAppPurchaseSuccess = id => Console.WriteLine("Bought " + id);
AVWP8InAppPurchase.Instance.RequestPurchase("coins100");

Console.WriteLine("Next Saturday: " + Notifications.NextSaturday());
