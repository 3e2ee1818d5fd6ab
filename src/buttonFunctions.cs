/*
 * Initializes several ad networks on start and exposes public methods that each show or hide one
 * network's ad. Show calls rely on Start having run, which caches AdBuddiz and StartApp ads.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using StartApp;
public class buttonFunctions : MonoBehaviour {

	public GameObject admobInt;


	void Start () {
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		AdBuddizBinding.SetAndroidPublisherKey("YOUR_ADBUDDIZ_PUBLISHER_KEY");
		AdBuddizBinding.CacheAds ();

		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);

		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd();
	}
	

	void Update () {
	
	}


	public void showHzap(){

		HZInterstitialAd.show ("default");
		print ("hzzp");
	}

	public void showadmobInt(){

		print("interstitial");
		// Each call spawns a new copy of the assigned prefab.
		Instantiate (admobInt);

	}

	public void bannerAd(){
		HZBannerAd.show (HZBannerAd.POSITION_TOP);
	}
	public void ShowAdBuddiz(){
		AdBuddizBinding.ShowAd ();
	}

	public void ShowUnityADs(){
		// Shows only when an ad is ready; otherwise does nothing.
		if (Advertisement.isReady ()) {
			Advertisement.Show ();
		}
	}

	public void ShowStartAppInterstitial(){
		StartAppWrapper.showAd ();
		// Preloads the next ad so a later call has one.
		StartAppWrapper.loadAd ();
	
	}

	public void ShowADmobBanner(){
		
		GoogleMobileAdsDemoScript.ShowBanner ();
		
	}
	public void HideAdmobBanner(){
		GoogleMobileAdsDemoScript.HideBanner ();
	
	}
}
