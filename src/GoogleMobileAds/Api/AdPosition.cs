namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum used to mark where to show an AdView.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Members take 0 through 5 in order; reordering changes each value.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
