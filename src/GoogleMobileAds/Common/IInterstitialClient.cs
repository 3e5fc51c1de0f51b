using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    using System;

    using UnityEngine;
    using GoogleMobileAds.Api;

    // This interface is a definition of the class implementing the InterstitialAd interface.
    internal interface IInterstitialClient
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

        // Creates an instance of an Interstitial Ad client.
        void CreateInterstitialAd(string adUnitId);

        // Loads an instance of a new Interstitial based on a particular ad request.
        void LoadAd(AdRequest request);

        // Returns a bool for whether or not an ad has been loaded.
        bool IsLoaded();

        // Display the Interstitial in your game.
        void ShowInterstitial();

        // A method for destroying the Interstitial ad.
        void DestroyInterstitial();
    }
}
