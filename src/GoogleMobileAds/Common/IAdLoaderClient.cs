using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    // Represents a native ad loader client interface.
    internal interface IAdLoaderClient
    {
        // Raised when a native ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when a native custom template ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads an ad.
        void LoadAd(AdRequest request);
    }
}
