using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// CustomNativeTemplate client interface. Provides details of the
    /// native template ad.
	/// </summary>
    
	internal interface ICustomNativeTemplateClient
	{
        // Returns supported asset names by the native ad's template.
        List<string> GetAvailableAssetNames();

        // Gets the native ad's template ID.
        string GetTemplateId();

        // Returns the image asset for the provided key.
        byte[] GetImageByteArray(string key);

        // Returns the string asset for the provided key.
        string GetText(string key);

        // Manually performs a click on a given asset.
        void PerformClick(string assetName);

        // Manually records an impression with the network.
        void RecordImpression();

    }
}
