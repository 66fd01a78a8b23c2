namespace GoogleMobileAds.Common
{
    using System;

    using GoogleMobileAds.Api;

    /// <summary>
    /// Internal contract behind a banner view. CreateBannerView takes the ad unit, size and
    /// AdPosition. The events report load, failure, opening, closing and leaving for the ad this
    /// client shows.
    /// </summary>
    internal interface IBannerClient
    {
        // Called when an ad request has successfully loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Called when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when an ad is clicked and about to return to the application.
        event EventHandler<EventArgs> OnAdOpening;

        // Called when the user is about to return to the application after tapping
        // on an ad.
        event EventHandler<EventArgs> OnAdClosed;

        // Called when the ad click caused the user to leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view of the given size at the given position.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads a new ad.
        void LoadAd(AdRequest request);

        // Displys the banner view on the screen.
        void ShowBannerView();

        // Removes the banner view from the screen.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}
