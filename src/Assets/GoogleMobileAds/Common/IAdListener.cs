namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The abstract listener interface.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when an ad is loaded.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad fails to load.
        /// </summary>
        /// <param name="message">Message.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called before an ad is shown.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called before dismissing an ad. 
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when ad is dismissed.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when an ad action has caused the user to leave the application.
        /// </summary>
        void FireAdLeftApplication();
    }
}
