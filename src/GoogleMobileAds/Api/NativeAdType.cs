namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Enum describing native ad types.
	/// </summary>
	public enum NativeAdType
	{
		/// <summary>
		/// Sole member, value 0, so default(NativeAdType) is CustomTemplate.
		/// </summary>
		CustomTemplate
	}
}
