/*
 * Plays a scene-1 fight through the console host and reads the printed ad lines: a defeat opens
 * the interstitial exactly once, and the fight's banner hides and shows on command.
 */
using System.Text.RegularExpressions;
using Xunit;

public class AnuncioTests : Ayuda {
	[Fact]
	public void TrasUnaDerrotaElIntersticialSaleUnaVez() {
		Assert.Contains("HandleInterstitialLoaded event received.", Salida(() => Abrir(1)));
		string salida = Salida(() => {
			// Dropping the player to y -25 and running 195 frames brings that one opening, after
			// which the stub serves no second show until a new load.
			Comando("move player 0 -25");
			Comando("wait 3.9");
		});
		Assert.Single(Regex.Matches(salida, "HandleInterstitialOpened event received"));
		Assert.Contains("Interstitial is not ready yet.", Salida(() => Comando("send ads ShowInterstitial")));
		Comando("wait 0.2");
		Assert.Equal(3, Anfitrion.escena);
	}

	[Fact]
	public void ElBannerDeLaPeleaSeOcultaYSeMuestra() {
		Assert.Contains("HandleAdLoaded event received.", Salida(() => Abrir(1)));
		Assert.Contains("BannerView unexpected_platform hidden", Salida(() => Comando("send ads HideBanner")));
		Assert.Contains("BannerView unexpected_platform shown", Salida(() => Comando("send ads ShowBanner")));
	}
}
