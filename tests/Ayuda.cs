using System;
using System.IO;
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

	// What the host and the game print while the action runs.
	protected static string Salida(Action accion) {
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		try { accion(); } finally { Console.SetOut(antes); }
		return salida.ToString();
	}
}
