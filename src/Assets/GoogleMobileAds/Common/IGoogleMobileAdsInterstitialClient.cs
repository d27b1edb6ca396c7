using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The delegator interface for Google Mobile Ads iOS API.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates an interstitial ad with the specified ad unit ID.
        /// </summary>
        /// <param name="adUnitId">The ad unit ID.</param>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads the ad.
        /// </summary>
        /// <param name="request">The ad request used to load the ad.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Gets a value indicating whether this <see cref="GoogleMobileAds.iOS.InterstitialClient"/> is an ad is loaded.
        /// </summary>
        /// <value><c>true</c> if an ad is loaded; otherwise, <c>false</c>.</value>
        bool IsLoaded();

        /// <summary>
        /// Shows the interstitial ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Frees the memory of the interstitial ad.
        /// </summary>
        void DestroyInterstitial();
    }
}
