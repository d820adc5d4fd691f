namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an IInAppPurchaseResult.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Called when the purchase is completed by the application. Should be
        /// invoked asynchronously.
        /// </summary>
        void FinishPurchase();
    }
}
