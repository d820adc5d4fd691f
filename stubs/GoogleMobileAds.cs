// Stand-in for the Google Mobile Ads plugin's classes: not the plugin, and it reaches no ad
// service. A load serves a blank ad at once; each load, show, hide and destroy writes one line, as
// the phone would show it. The plugin's own enums and interfaces are in src/GoogleMobileAds.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public List<string> Keywords = new List<string>();
		public Gender Gender;
		public DateTime? Birthday;
		public bool? TagForChildDirectedTreatment;
		public Dictionary<string, string> Extras = new Dictionary<string, string>();

		public class Builder
		{
			private AdRequest request = new AdRequest();
			public Builder AddKeyword(string keyword) { request.Keywords.Add(keyword); return this; }
			public Builder SetGender(Gender gender) { request.Gender = gender; return this; }
			public Builder SetBirthday(DateTime birthday) { request.Birthday = birthday; return this; }
			public Builder TagForChildDirectedTreatment(bool tag) { request.TagForChildDirectedTreatment = tag; return this; }
			public Builder AddExtra(string key, string value) { request.Extras[key] = value; return this; }
			public AdRequest Build() { return request; }
		}
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
		private string nombre;
		private AdSize(string nombre) { this.nombre = nombre; }
		public override string ToString() { return nombre; }
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class CustomNativeEventArgs : EventArgs { }

	// What banners and interstitials share: their ad unit and the events the game listens to.
	public abstract class Anuncio
	{
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
		protected string adUnitId;
		protected string forma = "";
		protected bool cargado;

		protected void Avisar(string suceso)
		{
			Console.WriteLine("[ad] " + GetType().Name + " " + adUnitId + " " + suceso);
		}

		// Serves a blank ad at once.
		public void LoadAd(AdRequest request)
		{
			cargado = true;
			Avisar("loaded: blank" + forma);
			OnAdLoaded?.Invoke(this, EventArgs.Empty);
		}

		protected void Abierto() { OnAdOpening?.Invoke(this, EventArgs.Empty); }
		public void Destroy() { Avisar("destroyed"); }
	}

	public class BannerView : Anuncio
	{
		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
			this.adUnitId = adUnitId;
			forma = " " + size + " at " + position;
		}

		public void Show() { Avisar("shown"); }
		public void Hide() { Avisar("hidden"); }
	}

	public class InterstitialAd : Anuncio
	{
		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		public bool IsLoaded() { return cargado; }

		// An interstitial is shown once; a new one must be loaded to show again.
		public void Show()
		{
			if (!cargado) return;
			cargado = false;
			Avisar("shown");
			Abierto();
		}
	}
}
