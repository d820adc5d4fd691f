namespace GoogleMobileAds.iOS
{
    // Flags for native ad types.
    public struct NativeAdTypes
    {
        // Ad type for custom native ad templates.
        public bool customTemplateAd;

        // Ad type for app install ad
        public bool appInstallAd;

        // Ad type for content ad
        public bool contentAd;
    }
}
