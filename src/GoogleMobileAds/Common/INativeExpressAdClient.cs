using System;

using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface is a definition of the class implementing the NativeExpressAdView interface.
    internal interface INativeExpressAdClient
    {
        // Occurs when an ad is loaded and ready to be displayed.
        event EventHandler<EventArgs> OnAdLoaded;

        // Occurs when an ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Occurs when an ad is opened and an AdListener is attached.
        event EventHandler<EventArgs> OnAdOpening;

        // Occurs when an ad is closed and an AdListener is attached.
        event EventHandler<EventArgs> OnAdClosed;

        // Occurs when an ad would normally leave the application and an AdListener is attached.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a new dual position banner.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a new dual positioned banner that will apply position based on the pixel values
        // passed in by the user.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

        // Loads a new banner based on a particular ad request.
        void LoadAd(AdRequest request);

        // Display the Native Express ad view on screen.
        void ShowNativeExpressAdView();

        // Hide the Native Express ad view from being on screen.
        void HideNativeExpressAdView();

        // Destroy the Native Express ad view and remove it from the screen.
        void DestroyNativeExpressAdView();
    }
}
