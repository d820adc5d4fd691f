/*
 * Draws the game-over menu with immediate-mode GUI: Jugar clears game's ad flags and loads scene
 * 5, and Salir quits the application.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class gameover : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	void OnGUI(){
		GUI.contentColor=Color.yellow;
		GUI.contentColor=Color.cyan;
		if (GUI.Button (new Rect (Screen.width/10, Screen.height/5, 200, 100), "Jugar")) {
			game.anuncio=false;
			game.activado = false;
			SceneManager.LoadScene (5);
		}
			
		if (GUI.Button (new Rect (Screen.width/10, Screen.height/10+400, 200, 100), "Salir")) {

			Application.Quit ();
		}
	}
}
