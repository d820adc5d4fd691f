/*
 * Holds static state shared by the fighters and the menu and ad scripts. Each frame Update copies
 * both fighters' published x and y here, and Start sets nivel to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class game : MonoBehaviour {
	public static bool activado;
	public static float yw;
	public static float ye;
	public static float xw;
	public static float xe;
	public static float vidaw1;
	public static float vidaw2;
	public static float vidaw3;
	public static float vidae1;
	public static float vidae2;
	public static float vidae3;
	public static float poder;
	public static int nivel;
	public static bool anuncio=false;

	// Use this for initialization
	void Start () {
		nivel=0;
	}
	
	// Update is called once per frame
	void Update () {
		

		xw=controlador.x;
		xe=enemy.x;

		yw=controlador.y;
		ye=enemy.y;

	}

}
