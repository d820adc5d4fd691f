using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an IDefaultInAppPurchaseProcessor.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Called when an InAppPurchase is completed.
        /// </summary>
        /// <param name="result">The IInAppPurchaseResult object.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Called to check if the purchase is valid.
        /// </summary>
        /// <param name="sku">Sku.</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the Android public key.
        /// <remarks>This should return null unless the app is shipped on the Android platform.</remarks>
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey { get; }
    }
}
