// Console host: plays the Unity engine's part for the scripts in src/ (scene table, frames,
// touches, clicks and what physics would do). It starts in scene 0 and reads one command a line
// from standard input; README.md lists the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Anfitrion {
	public static int escena;
	// Prefabs that the fight scene hands to the fighters, by field name; the rest take the field's name.
	static readonly Dictionary<string, string> prefabs = new Dictionary<string, string> {
		{ "bzoca2", "PurpleTrailParticlesMobile" }, { "spoder", "PhotonShotMobile" }, { "especial", "FireBeamMobile" } };

	public static void Main() {
		Iniciar();
		Informe(new HashSet<GameObject>());
		Correr(Console.In);
	}

	public static void Iniciar() {
		GameObject.escena.Clear();
		Application.salir = false;
		SceneManager.pedida = null;
		Input.touches = new Touch[0];
		Time.deltaTime = 0.02f;
		UnityEngine.Random.InitState(0);
		Cargar(0);
		Cuadro();
	}

	public static void Correr(TextReader entrada) {
		string linea;
		while (!Application.salir && (linea = entrada.ReadLine()) != null) {
			if (linea.Trim().Length > 0) Comando(linea);
		}
	}

	public static void Comando(string linea) {
		string[] p = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		HashSet<GameObject> antes = new HashSet<GameObject>(GameObject.escena);
		int escenaAntes = escena;
		switch (p[0]) {
		case "click": GUI.clic = new Vector2(F(p[1]), F(p[2])); Cuadro(); break;
		case "touch":
			Tocar(TouchPhase.Began, new Vector2(F(p[1]), F(p[2])));
			Tocar(TouchPhase.Ended, new Vector2(F(p[3]), F(p[4])));
			break;
		case "touch2": Tocar(TouchPhase.Moved, new Vector2(100, 100), new Vector2(300, 100)); break;
		case "hit": Buscar(p[1]).SendMessage("OnCollisionEnter", new Collision(Aparte(p[2]))); Cuadro(); break;
		case "move":
			Transform t = Buscar(p[1]).transform;
			t.position = new Vector3(F(p[2]), F(p[3]), t.position.z);
			Cuadro();
			break;
		case "send": Buscar(p[1]).SendMessage(p[2]); Cuadro(); break;
		case "wait": for (int i = (int)Math.Round(F(p[1]) / Time.deltaTime); i > 0 && !Application.salir; i--) Cuadro(); break;
		default: Console.WriteLine("unknown command: " + linea); return;
		}
		// The next frame shows a scene that this command loaded.
		if (escena != escenaAntes) Cuadro();
		Informe(antes);
	}

	// What the screen shows after a command: the scene, what OnGUI drew, the fighters' animations, new clones.
	static void Informe(HashSet<GameObject> antes) {
		Console.WriteLine(Application.salir ? "quit" : "scene " + escena);
		foreach (KeyValuePair<string, Rect> d in GUI.dibujado) Console.WriteLine("  " + d.Key + " " + d.Value);
		foreach (GameObject g in GameObject.escena) {
			Animator a = g.GetComponent<Animator>();
			if (a != null) Console.WriteLine("  " + g.name + ": " + string.Join(" ", a.bools.Where(b => b.Value).Select(b => b.Key)));
			if (!antes.Contains(g) && g.name.EndsWith("(Clone)")) Console.WriteLine("  new " + g.name);
		}
	}

	static void Cargar(int n) {
		foreach (GameObject g in GameObject.escena.ToArray()) g.SendMessage("OnDestroy");
		GameObject.escena.Clear();
		escena = n;
		switch (n) {
		case 0: new GameObject("menu").AddComponent<loadescene2>(); break;
		case 3: new GameObject("menu").AddComponent<gameover>(); break;
		case 6: new GameObject("menu").AddComponent<loadesene>(); break;
		default:
			if (n == 1 || n == 5) new GameObject("game").AddComponent<game>();
			Luchador<controlador>("player", -3f);
			Luchador<enemy>("enemy", 3f);
			new GameObject("camera").AddComponent<movecamera>();
			new GameObject("ads").AddComponent<interistitial>();
			new GameObject("hud").AddComponent<barravida>();
			break;
		}
		// What the scene file would set on each script.
		foreach (Component c in GameObject.escena.SelectMany(g => g.componentes).ToArray()) {
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				if (f.IsPublic && f.FieldType == typeof(GameObject)) f.SetValue(c, Aparte(prefabs.TryGetValue(f.Name, out string prefab) ? prefab : f.Name));
				if (f.IsDefined(typeof(SerializeField))) f.SetValue(c, 50f);
			}
		}
		foreach (GameObject g in GameObject.escena.ToArray()) g.SendMessage("Start");
	}

	static void Luchador<T>(string nombre, float x) where T : Component, new() {
		GameObject g = new GameObject(nombre);
		g.transform.position = new Vector3(x, 0f, 0f);
		g.AddComponent<T>();
		g.AddComponent<Animator>();
		g.AddComponent<Rigidbody>();
	}

	// One frame: Update, then OnGUI, for every live object; then the scene that was asked for.
	static void Cuadro() {
		GUI.dibujado.Clear();
		GameObject[] vivos = GameObject.escena.ToArray();
		foreach (GameObject g in vivos) g.SendMessage("Update");
		foreach (GameObject g in vivos) g.SendMessage("OnGUI");
		GUI.clic = null;
		if (SceneManager.pedida.HasValue) {
			int n = SceneManager.pedida.Value;
			SceneManager.pedida = null;
			Cargar(n);
		}
	}

	static void Tocar(TouchPhase fase, params Vector2[] puntos) {
		Input.touches = puntos.Select(q => new Touch { phase = fase, position = q }).ToArray();
		Cuadro();
		Input.touches = new Touch[0];
	}

	// A prefab or a colliding object: not one of the scene's live objects.
	static GameObject Aparte(string nombre) {
		GameObject g = new GameObject(nombre);
		GameObject.escena.Remove(g);
		return g;
	}

	static GameObject Buscar(string nombre) { return GameObject.escena.Find(g => g.name == nombre); }

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
}
