using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// IAdLoader client interface. Provides load methods for native ads, subscribes to
    /// load events and exposes load results.
	/// </summary>
	internal interface IAdLoaderClient
	{
		// Occurs when an AdLoader request fails to return an ad.
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		
        // Occurs when a custom native ad template has loaded.
        event EventHandler<CustomNativeEventArgs> onCustomNativeTemplateAdLoaded;
		
		// Calls the IAdLoaderClient to make a native ad request.
		void LoadAd(AdRequest request);
	}
}
