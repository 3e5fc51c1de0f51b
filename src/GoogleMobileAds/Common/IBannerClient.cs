using System;

using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface is a definition of the class implementing the BannerView interface.
    internal interface IBannerClient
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

        // Creates a banner that will auto-position itself on the screen in either one of the
        // predefined positions.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a banner that will be position based on pixel values passed in from the caller.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Loads a new Banner based on a particular ad request.
        void LoadAd(AdRequest request);

        // Display the banner view.
        void ShowBannerView();

        // Hide the banner view from display.
        void HideBannerView();

        // Destroy the banner view and remove it from the screen.
        void DestroyBannerView();
    }
}
