namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a CustomInAppPurchaseProcessor.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Called when an InAppPurchase with a custom processor is received.
        /// </summary>
        /// <param name="purchase">The ICustomInAppPurchase object.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
