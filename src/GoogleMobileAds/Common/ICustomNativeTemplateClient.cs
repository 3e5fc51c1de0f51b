using System.Collections.Generic;

using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface specifies behaviors of a custom native template ad.
    internal interface ICustomNativeTemplateClient
    {
        // Get the template ID of this custom native template ad.
        string GetTemplateId();

        // Get an image asset in the form of a Texture2D object using the specified key.
        byte[] GetImageByteArray(string key);

        // Get all the available asset names.
        List<string> GetAvailableAssetNames();

        // Get text asset using the specified key.
        string GetText(string key);

        // Programmatic equivalent of user clicking an asset.
        void PerformClick(string assetName);

        // Records an impression and triggers one of the Imporession pixel urls.
        void RecordImpression();
    }
}
