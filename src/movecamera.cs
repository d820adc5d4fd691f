/*
 * Each frame, steps the camera 0.1 along x toward game.xw until caido is set. A fall below y -1
 * snaps it to controlador or enemy and sets caido. reinicia restores the start position.
 */
using UnityEngine;

public class movecamera : MonoBehaviour {
	public static bool caido = false;
	public static bool reinicia;
	
	void Start () {
		caido = false;
	}
	
	// Update is called once per frame
	void Update () {
		// There is a one-unit dead zone, so with xw 5 and the camera at 3, 5 > 4 and the camera
		// moves to 3.1.
		if(game.xw > this.transform.position.x + 1 && !caido){
			this.transform.position = new Vector3(this.transform.position.x + 0.1f, transform.position.y , this.transform.position.z );
		}

		if(game.xw < this.transform.position.x - 1 && !caido){
			this.transform.position = new Vector3(this.transform.position.x - 0.1f, transform.position.y , this.transform.position.z );
		}
		if(controlador.y < -1){
			this.transform.position = new Vector3(controlador.x, controlador.y , this.transform.position.z );
			caido = true;
		}if(enemy.y < -1){
			this.transform.position = new Vector3(enemy.x, enemy.y , this.transform.position.z );
			caido = true;
		}if(reinicia){
			this.transform.position = new Vector3(-.1f , 1.5f , -11.3f);
			reinicia = false;
			caido = false;
		}
	}
}
