/*
 * Drives fights through the console host and checks what the enemy takes and what follows a win.
 * It covers damage counted in barravida.vida2 for each level, no hits while the enemy is down or
 * covered, level and scene changes after a win, the camera's tracking and the HUD bar widths.
 */
using UnityEngine;
using Xunit;

public class EnemigoTests : Ayuda {
	[Theory]
	[InlineData(0, 10, 5, 20)]
	[InlineData(1, 7, 3, 15)]
	[InlineData(2, 5, 2, 10)]
	public void ElDanoAlEnemigoBajaConElNivel(int nivel, int rayo, int espada, int especial) {
		// Set before Abrir(2), because Cargar adds the game object only in scenes 1 and 5, where
		// the level goes back to 0; at level 0 the three hits add 10 + 5 + 20 = 35.
		game.nivel = nivel;
		Abrir(2);
		Comando("wait 1");
		Comando("hit enemy PurpleTrailParticlesMobile(Clone)");
		Assert.Equal(rayo, barravida.vida2);
		Comando("wait 1.1");
		Comando("hit enemy Blade_Male_Weapon2");
		Assert.Equal(rayo + espada, barravida.vida2);
		Comando("wait 1.1");
		// A swipe whose touch ends 300 px lower than it began: the special.
		Comando("touch 500 500 500 200");
		Assert.Equal(rayo + espada + especial, barravida.vida2);
	}

	[Fact]
	public void ElEnemigoCaidoOCubiertoNoRecibeGolpes() {
		Pelea();
		Comando("hit enemy Blade_Male_Weapon2");
		int dano = barravida.vida2;
		Assert.Equal(5, dano);
		Comando("hit enemy PurpleTrailParticlesMobile(Clone)");
		Assert.Equal(dano, barravida.vida2);
		Esperar("enemy", "cubrio");
		Comando("hit enemy Blade_Male_Weapon2");
		Assert.Equal(dano, barravida.vida2);
	}

	[Fact]
	public void GanarSubeElNivelYLlevaALaSiguientePelea() {
		Pelea();
		Comando("move enemy 3 -25");
		// Dropping the enemy to y -25 fills vida2 to 300, so its bar is 300 - 300 = 0 wide.
		Assert.Equal(300, barravida.vida2);
		Comando("wait 4.1");
		Assert.Equal(6, Anfitrion.escena);
		Assert.Equal(1, game.nivel);
		// This point lies inside the Jugar button at (192, 216), 200 x 100.
		Comando("click 200 250");
		Assert.Equal(2, Anfitrion.escena);
		Comando("move enemy 3 -25");
		Comando("wait 0.1");
		Assert.True(Anim("player", "win"));
		Comando("wait 4");
		Assert.Equal(4, Anfitrion.escena);
		Assert.Equal(2, game.nivel);
	}

	[Theory]
	[InlineData(1, 0)]
	[InlineData(2, 2)]
	public void ElNivelVuelveACeroSoloDondeEstaGame(int escena, int nivel) {
		game.nivel = 2;
		Abrir(escena);
		Assert.Equal(nivel, game.nivel);
	}

	[Fact]
	public void LaCamaraSigueAlJugadorYSaltaAQuienCae() {
		Pelea();
		Transform camara = Objeto("camera").transform;
		Assert.Equal(-11.3f, camara.position.z);
		Assert.InRange(camara.position.x - controlador.x, -1.1f, 1.1f);
		float x = camara.position.x;
		Comando("move player 5 0");
		Comando("wait 0.1");
		Assert.True(camara.position.x > x + 0.4f);
		Comando("move enemy 4 -3");
		// The camera moves straight onto the enemy that fell.
		Assert.Equal(4f, camara.position.x);
		Assert.Equal(-3f, camara.position.y);

		// A new fight puts it back and it follows again.
		Pelea();
		camara = Objeto("camera").transform;
		Assert.Equal(1.5f, camara.position.y);
		Assert.InRange(camara.position.x - controlador.x, -1.1f, 1.1f);
	}

	[Fact]
	public void LaBarraMuestraVidaDanoYPoder() {
		Pelea();
		Comando("hit player VC_Weapon_R_Bone");
		Comando("touch 500 500 500 200");
		// 295 = 300 - 5 from the bone hit; 280 = 300 - 20 from the special's damage; 156 = 256 -
		// 100 power that the special spends.
		Assert.Equal(295f, Ancho("Vida"));
		Assert.Equal(280f, Ancho("Enemigo"));
		Assert.Equal(156f, Ancho("Poder"));
	}
}
