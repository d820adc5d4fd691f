namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a CustomInAppPurchase.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution of the purchase.
        /// </summary>
        /// <param name="resolution">The purchase resolution.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
