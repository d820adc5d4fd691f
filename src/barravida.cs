using UnityEngine;

/// <summary>
/// Fight HUD. controlador and enemy keep these bars up to date: vida is the player's health,
/// vida2 the enemy's damage (it counts up from 0, so its bar shows 300 - vida2) and vida3 power.
/// </summary>
public class barravida : MonoBehaviour {
	public static int vida;
	public static int vida2;
	public static int vida3;
	public static int vidadec;

	void OnGUI(){
		GUI.Box (new Rect (10, 10, vida, 20), "Vida");
		GUI.Box (new Rect (Screen.width-310, 10, 300-vida2, 20), "Enemigo");
		GUI.Box (new Rect (10, 40, vida3, 20), "Poder");
	}
}
