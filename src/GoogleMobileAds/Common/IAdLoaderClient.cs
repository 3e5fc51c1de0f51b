using System;

using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface specifies behavior for an ad loader client.
    internal interface IAdLoaderClient
    {
        // Occurs when the ad loader fails to load an ad.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Occurs when a custom native template ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads a new ad.
        void LoadAd(AdRequest request);
    }
}
