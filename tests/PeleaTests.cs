/*
 * Runs a scene-1 fight through the console host and checks the player's moves against the asserted
 * numbers: the four-hit combo, the beam, special and shield with their power costs from 256, power
 * recharge, and the damage and knockdown that enemy hits bring.
 */
using UnityEngine;
using Xunit;

public class PeleaTests : Ayuda {
	/// <summary>
	/// A tap, where the touch begins and ends at the same point; Derecha moves 300 px right, and
	/// Abajo ends 300 px lower.
	/// </summary>
	const string Toque = "touch 500 500 500 500";
	const string Derecha = "touch 100 500 400 500";
	const string Abajo = "touch 500 500 500 200";

	[Fact]
	public void LosLuchadoresSeAcercan() {
		Pelea();
		Assert.InRange(enemy.x - controlador.x, 1f, 2f);
		Assert.False(Anim("player", "run"));
	}

	[Fact]
	public void CadaToqueAvanzaElCombo() {
		Pelea();
		Comando(Toque);
		Assert.True(Anim("player", "ataque"));
		// The pauses of 0.6, 1.1 and 1.4 s are 30, 55 and 70 frames of 0.02 s.
		Comando("wait 0.6");
		Comando(Toque);
		Assert.True(Anim("player", "ataque2"));
		Comando("wait 1.1");
		Comando(Toque);
		Assert.True(Anim("player", "ataque3"));
		Comando("wait 1.4");
		Comando(Toque);
		Assert.True(Anim("player", "ataque4"));
	}

	[Fact]
	public void ElRayoGastaCincuentaYSaleTrasUnSegundo() {
		Pelea();
		// No clone appears in the frame of the swipe, and power falls to 256 - 50 = 206.
		Assert.DoesNotContain("(Clone)", Salida(() => Comando(Derecha)));
		Assert.Equal(206, barravida.vida3);
		// It stands still while the beam charges, even when the enemy steps away.
		Comando("move enemy 6 0");
		Comando("wait 0.2");
		Assert.False(Anim("player", "run"));
		Assert.Contains("new PurpleTrailParticlesMobile(Clone)", Salida(() => Comando("wait 1.2")));
	}

	[Fact]
	public void ElEspecialGastaCienYDanaAlEnemigoUnaVezPorEspecial() {
		Pelea();
		Comando(Abajo);
		Assert.Equal(156, barravida.vida3);
		// 256 - 100 = 156 power; each special adds 20 to the enemy's damage.
		Assert.Equal(20, barravida.vida2);
		Comando("wait 1.4");
		Comando(Abajo);
		Assert.Equal(40, barravida.vida2);

		// Power is now 50: neither beam, special nor shield fires.
		Comando("wait 1.4");
		Comando(Derecha);
		Assert.False(Anim("player", "kameja"));
		Comando("touch2");
		Assert.False(Anim("player", "cubrir"));
		Comando(Abajo);
		Assert.Equal(56, barravida.vida3);
		Assert.Equal(40, barravida.vida2);
	}

	[Theory]
	[InlineData("Blade_Male_Weapon")]
	[InlineData("VC_Weapon_R_Bone")]
	[InlineData("VC_Weapon_L_Bone")]
	public void ElEscudoParaLosGolpes(string arma) {
		Pelea();
		Comando("touch2");
		// Two moving touches raise the shield for 20 power; it stops the first hit, and a hit 1.1
		// s later costs 5 on both the bar and controlador.vida.
		Assert.Equal(236, barravida.vida3);
		int vida = barravida.vida;
		Comando("hit player " + arma);
		Assert.Equal(vida, barravida.vida);
		Comando("wait 1.1");
		vida = barravida.vida;
		Comando("hit player " + arma);
		Assert.Equal(vida - 5, barravida.vida);
		Assert.Equal(vida - 5, controlador.vida);
	}

	[Fact]
	public void ElPoderSeRecargaSoloPorDebajoDe256() {
		Pelea();
		Comando("wait 4.1");
		// 205 frames take power to 306, and 255 more frames leave it there.
		Assert.Equal(306, barravida.vida3);
		Comando("wait 5.1");
		Assert.Equal(306, barravida.vida3);
	}

	[Theory]
	[InlineData("PhotonShotMobile(Clone)", 20)]
	[InlineData("FireBeamMobile(Clone)", 10)]
	public void LosRayosDelEnemigoLoTumban(string rayo, int dano) {
		Pelea();
		Comando("hit player " + rayo);
		Assert.Equal(300 - dano, barravida.vida);
		Assert.True(Anim("player", "caido"));
		// Rigidbody.fuerza sums every AddForce, giving one push of -5000 on x; the second shot,
		// landing while the player is down, takes no health.
		Assert.Equal(-5000f, Objeto("player").GetComponent<Rigidbody>().fuerza.x);
		Comando("hit player " + rayo);
		Assert.Equal(300 - dano, barravida.vida);
	}

	[Fact]
	public void ElEspecialDelEnemigoQuitaVeinte() {
		Pelea();
		Esperar("enemy", "especial");
		Assert.Equal(300, barravida.vida);
		Comando("wait 0.02");
		Assert.Equal(280, barravida.vida);
	}

	[Fact]
	public void CaerTerminaLaPeleaConAnuncioYGameOver() {
		Pelea();
		Comando("move player 0 -25");
		Assert.Equal(0, barravida.vida);
		Assert.Equal(0, barravida.vida2);
		// 185 frames leave the ad flag off, 10 more set it while still in scene 1, and 10 after
		// that load scene 3.
		Comando("wait 3.7");
		Assert.False(game.anuncio);
		Comando("wait 0.2");
		Assert.True(game.anuncio);
		Assert.Equal(1, Anfitrion.escena);
		Comando("wait 0.2");
		Assert.Equal(3, Anfitrion.escena);
	}
}
