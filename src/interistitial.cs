using System;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class interistitial : MonoBehaviour {
	public GameObject puntaje;
	private BannerView bannerView;
	private InterstitialAd interstitial;
		// Use this for initialization
	void Update () {
		if (game.anuncio && !game.activado && interstitial.IsLoaded ()) {
			interstitial.Show ();
			game.activado=true;
		}
	}
	void Start () {
		game.anuncio=false;
		game.activado = false;
		RequestInterstitial ();
		RequestBanner ();
	}
	void OnDestroy () {
		interstitial.Destroy ();
		bannerView.Destroy ();
	}


	private void RequestBanner()
	{
		#if UNITY_ANDROID
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/2934735716";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		this.bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);


		// Called when an ad request has successfully loaded. 
		this.bannerView.OnAdLoaded += this.HandleAdLoaded;
		// Called when an ad request failed to load. 
		this.bannerView.OnAdFailedToLoad += this.HandleAdFailedToLoad;
		// Called when an ad is clicked. 
		this.bannerView.OnAdOpening += this.HandleAdOpened;
		// Called when the user returned from the app after an ad click. 
		this.bannerView.OnAdClosed += this.HandleAdClosed;
		// Called when the ad click caused the user to leave the application.
		this.bannerView.OnAdLeavingApplication += this.HandleAdLeftApplication;

		this.bannerView.LoadAd(this.createAdRequest());
	}

	private void RequestInterstitial()
	{
		#if UNITY_ANDROID
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/4411468910";
		#else
		string adUnitId = "unexpected_platform";
		#endif

		// Initialize an InterstitialAd.
		this.interstitial = new InterstitialAd(adUnitId);

		// Called when an ad request has successfully loaded.
		this.interstitial.OnAdLoaded += this.HandleInterstitialLoaded;
		// Called when an ad request failed to load.
		this.interstitial.OnAdFailedToLoad += this.HandleInterstitialFailedToLoad;
		// Called when an ad is shown.
		this.interstitial.OnAdOpening += this.HandleInterstitialOpened;
		// Called when the ad is closed.
		this.interstitial.OnAdClosed += this.HandleInterstitialClosed;
		// Called when the ad click caused the user to leave the application.
		this.interstitial.OnAdLeavingApplication += this.HandleInterstitialLeftApplication;

		// Load the interstitial with the request.
		this.interstitial.LoadAd(this.createAdRequest());
	}

	private AdRequest createAdRequest()
	{
		return new AdRequest.Builder()
			.AddKeyword("game")
				.SetGender(Gender.Male)
				.SetBirthday(new DateTime(1985, 1, 1))
				.TagForChildDirectedTreatment(false)
				.AddExtra("color_bg", "9B30FF")
				.Build();
	}

	public void ShowInterstitial()
	{
		if (this.interstitial.IsLoaded()) {
			this.interstitial.Show();
		} else {
			print("Interstitial is not ready yet.");
		}
	}

	public void ShowBanner()
	{
		this.bannerView.Show();
	}

	public void HideBanner()
	{
		this.bannerView.Hide();
	}

	#region Banner callback handlers

	public void HandleAdLoaded(object sender, System.EventArgs args)
	{
		print("HandleAdLoaded event received.");
	}

	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleFailedToReceiveAd event received with message: "
			+ args.Message);
	}

	public void HandleAdOpened(object sender, System.EventArgs args)
	{
		print("HandleAdOpened event received");
	}

	void HandleAdClosing(object sender, System.EventArgs args)
	{
		print("HandleAdClosing event received");
	}

	public void HandleAdClosed(object sender, System.EventArgs args)
	{
		print("HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}

	#endregion

	#region Interstitial callback handlers

	public void HandleInterstitialLoaded(object sender, System.EventArgs args)
	{
		print("HandleInterstitialLoaded event received.");
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleInterstitialFailedToLoad event received with message: "
			+ args.Message);
	}

	public void HandleInterstitialOpened(object sender, System.EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}

	void HandleInterstitialClosing(object sender, System.EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}

	public void HandleInterstitialClosed(object sender, System.EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}

	public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}
	#endregion
}
