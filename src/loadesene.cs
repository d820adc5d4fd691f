/*
 * Menu scene that creates an admobScript banner on Start, destroys it in OnDestroy, and draws
 * Jugar and Salir buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loadesene : MonoBehaviour {
	admobScript banner;
	bool cargada;
	void Start () {
		
		cargada = false;
		// The OnDestroy call to Destruir relies on the instance created here.
		banner = new admobScript();
		banner.crear();
		
	}

	void OnDestroy(){
		banner.Destruir();

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnGUI(){
		GUI.contentColor = Color.yellow;
		GUI.contentColor = Color.cyan;
		// Clears game's static anuncio and activado flags before loading build index 2.
		if(GUI.Button(new Rect(Screen.width/10, Screen.height/5 , 200, 100), "Jugar")){
			game.anuncio = false;
			game.activado = false;
			SceneManager.LoadScene(2);
		}
		if(GUI.Button(new Rect(Screen.width/10, Screen.height/10 + 400, 200, 100), "Salir")){
			Application.Quit();
		}
	}
}
