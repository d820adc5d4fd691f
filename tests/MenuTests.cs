/*
 * Clicks through the three menu scenes at the stub's 1920 x 1080 screen and checks Jugar, Salir
 * and how long the menu banner lives.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Ayuda {
	// At 1920 x 1080: Jugar at (192, 216), Salir at (192, 508), both 200 x 100.
	[Theory]
	[InlineData(0, 1)]
	[InlineData(6, 2)]
	[InlineData(3, 5)]
	public void JugarCargaSuEscenaYSalirSale(int menu, int siguiente) {
		Abrir(menu);
		game.anuncio = true;
		game.activado = true;
		// x 100 falls left of both buttons, so nothing changes; 200 250 lands in Jugar and 200 550
		// in Salir.
		Comando("click 100 250");
		Assert.Equal(menu, Anfitrion.escena);
		Assert.True(game.anuncio);
		Assert.False(Application.salir);

		Comando("click 200 250");
		Assert.Equal(siguiente, Anfitrion.escena);
		Assert.False(game.anuncio);
		Assert.False(game.activado);

		Abrir(menu);
		Comando("click 200 550");
		Assert.True(Application.salir);
	}

	[Fact]
	public void ElBannerViveMientrasElMenuEstaAbierto() {
		Assert.Contains("BannerView unexpected_platform loaded", Salida(() => Abrir(0)));
		Assert.Contains("BannerView unexpected_platform destroyed", Salida(() => Comando("click 200 250")));
	}
}
