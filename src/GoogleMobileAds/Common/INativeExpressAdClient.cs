using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    // INativeExpressAdClient defines an interface for a Native Express ad.
    internal interface INativeExpressAdClient
    {
        // Raised when an ad is loaded into the banner view.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the banner view.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when an ad opened full screen content.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the ad closed full screen content.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad click caused the user to leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a native express ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the ad on the screen.
        void ShowNativeExpressAdView();

        // Hides the ad from the screen.
        void HideNativeExpressAdView();

        // Destroys the Native Express view.
        void DestroyNativeExpressAdView();
    }
}
