using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game through the console host, as a user would type the commands.
/// </summary>
public abstract class Ayuda {
	protected static void Comando(string linea) { Anfitrion.Comando(linea); }

	// Starts the host and goes to a scene of its table, as a LoadScene of the game would.
	protected static void Abrir(int escena) {
		Anfitrion.Iniciar();
		if (escena == 0) return;
		SceneManager.LoadScene(escena);
		Comando("wait 0.02");
	}

	// A fight of scene 1, a second after it starts: the fighters stand face to face.
	protected static void Pelea() {
		Abrir(1);
		Comando("wait 1");
	}

	protected static GameObject Objeto(string nombre) { return GameObject.escena.Find(g => g.name == nombre); }

	protected static bool Anim(string objeto, string nombre) { return Objeto(objeto).GetComponent<Animator>().GetBool(nombre); }

	// Runs frames until the enemy's own random roll sets that animation, 20 s at most.
	protected static void Esperar(string objeto, string nombre) {
		for (int i = 0; i < 1000 && !Anim(objeto, nombre); i++) Comando("wait 0.02");
	}

	// Width of a HUD bar as OnGUI drew it in the last frame.
	protected static float Ancho(string caja) { return GUI.dibujado.Find(d => d.Key == "Box " + caja).Value.width; }

	// What the host and the game print while the action runs.
	protected static string Salida(Action accion) {
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		try { accion(); } finally { Console.SetOut(antes); }
		return salida.ToString();
	}
}
