namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum used to describe the type of purchase resolution.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Indicates a failed verification.
        /// </summary>
        Failure,

        /// <summary>
        /// Indicates a successful verification.
        /// </summary>
        Success,

        /// <summary>
        /// Indicates that the purchase was cancelled.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Indicates that the purchase was invalid.
        /// </summary>
        InvalidProduct
    }
}
