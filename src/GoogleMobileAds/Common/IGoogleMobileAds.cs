using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines the callbacks that an underlying IAdapter object will use to forward events.
    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// Only the failure event carries data, which is a message string.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }

    // Defines the adapter that any ad network's plugin will have to implement.
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Size and position are given only at creation, and no member here changes them on an
        /// existing view.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
