using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    // IBannerClient client interface to set listeners, make load request,
    // handle callbacks, and process results.
    internal interface IBannerClient
    {
        // Occurs when an ad is received.
        event EventHandler<EventArgs> OnAdLoaded;

        // Occurs when an ad request failed.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Occurs when the ad is opening.
        event EventHandler<EventArgs> OnAdOpening;

        // Occurs when the ad has closed.
        event EventHandler<EventArgs> OnAdClosed;

        // Occurs when the ad caused the user to leave the app.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a BannerView.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads a new ad into the BannerView.
        void LoadAd(AdRequest request);

        // Shows the banner view.
        void ShowBannerView();

        // Hides the banner view.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}
