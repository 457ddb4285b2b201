using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Platform client behind a banner ad; the events report each stage of the ad's lifecycle.
    /// </summary>
    public interface IBannerClient
    {
        // Called when an ad request has successfully loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Called when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when an ad is clicked.
        event EventHandler<EventArgs> OnAdOpening;

        // Called when the user is returned to the app after an ad click.
        event EventHandler<EventArgs> OnAdClosed;

        // Called when the ad click caused the user to leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner with the specified size at the given position.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a banner with the specified size at x, y in screen coordinates.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the banner on the screen.
        void ShowBannerView();

        // Hides the banner from the screen.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }

    /// <summary>
    /// Access to the assets of a loaded custom template ad, looked up by key.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Returns the template ID.
        string GetTemplateId();

        // Returns the image bytes for the asset with that key,
        // null otherwise.
        byte[] GetImageByteArray(string key);

        // Returns available asset names for image and string assets.
        List<string> GetAvailableAssetNames();

        // Returns the text for the asset with the given key, null otherwise.
        string GetText(string key);

        // Performs a click for the asset with the given key.
        void PerformClick(string assetName);

        // Records the native ad impression.
        void RecordImpression();
    }

    /// <summary>
    /// Loads custom native template ads and reports either the loaded ad or the failure.
    /// </summary>
    public interface IAdLoaderClient
    {
        // Called when custom ad template is loaded
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;
        // Called when ad failed to load
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Loads ads
        void LoadAd(AdRequest request);
    }
}
