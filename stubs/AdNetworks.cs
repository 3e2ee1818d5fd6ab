// Stand-ins for the ad networks' Unity plugins (Heyzap, AdBuddiz, Unity Ads, StartApp, AdMob), which cannot be had
// here: no ad is fetched or drawn; where a plugin would put an ad on screen, one line names the network and the ad.
using System;
using GoogleMobileAds.Api;

public static class HeyzapAds {
	public const int FLAG_NO_OPTIONS = 0;
	internal static bool started;
	public static void start (string publisherId, int options) { started = true; }
}

public static class HZInterstitialAd {
	public static void show (string tag) { if (HeyzapAds.started) Console.WriteLine ("Heyzap interstitial " + tag); }
}

public static class HZBannerAd {
	public const string POSITION_TOP = "top";
	public static void show (string position) { if (HeyzapAds.started) Console.WriteLine ("Heyzap banner at " + position); }
}

public static class AdBuddizBinding {
	static bool keySet, cached;
	public static void SetAndroidPublisherKey (string key) { keySet = true; }
	public static void CacheAds () { cached = keySet; }
	public static void ShowAd () { if (cached) Console.WriteLine ("AdBuddiz ad"); }
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement {
		static bool initialized;
		public static void Initialize (string gameId, bool testMode) { initialized = true; }
		public static bool isReady () { return initialized; }
		public static void Show () { Console.WriteLine ("Unity Ads video"); }
	}
}

namespace StartApp
{
	public static class StartAppWrapper {
		static bool initialized, loaded;
		public static void init () { initialized = true; }
		public static void loadAd () { loaded = initialized; }
		public static void showAd () {
			if (loaded)
				Console.WriteLine ("StartApp interstitial");
			loaded = false;
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdSize {
		/// <summary>
		/// AdSize here carries no width or height, unlike the AdMob plugin, whose Banner size is
		/// 320 by 50.
		/// </summary>
		public static readonly AdSize Banner = new AdSize ();
	}

	public class AdRequest { }
}

namespace GoogleMobileAds.Common
{
	internal class BannerClient : IGoogleMobileAdsBannerClient {
		AdPosition? position;
		bool loaded;
		public void CreateBannerView (string adUnitId, AdSize adSize, AdPosition position) { this.position = position; }
		public void LoadAd (AdRequest request) { loaded = position != null; }
		public void ShowBannerView () { if (loaded) Console.WriteLine ("AdMob banner at " + position + " shown"); }
		public void HideBannerView () { if (loaded) Console.WriteLine ("AdMob banner at " + position + " hidden"); }
		public void DestroyBannerView () { loaded = false; }
	}
}
