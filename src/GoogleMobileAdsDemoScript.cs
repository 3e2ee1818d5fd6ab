using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
/* This script shows and hides the AdMob banner; the first ShowBanner creates and loads it. */
public class GoogleMobileAdsDemoScript : MonoBehaviour {
	static IGoogleMobileAdsBannerClient banner;

	public static void ShowBanner () {
		if (banner == null) {
			banner = new BannerClient ();
			banner.CreateBannerView ("YOUR_ADMOB_BANNER_ID", AdSize.Banner, AdPosition.Top);
			banner.LoadAd (new AdRequest ());
		}
		banner.ShowBannerView ();
	}

	public static void HideBanner () {
		if (banner != null)
			banner.HideBannerView ();
	}
}
