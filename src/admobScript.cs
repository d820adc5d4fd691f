using GoogleMobileAds.Api;

/// <summary>
/// Menu banner: crear shows it when the menu starts, Destruir removes it when the menu is left.
/// </summary>
public class admobScript {
	private BannerView bannerView;

	public void crear(){
		#if UNITY_ANDROID
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/2934735716";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}

	public void Destruir(){
		bannerView.Destroy();
	}
}
