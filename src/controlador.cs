/*
 * Runs the player fighter each frame. Touch gestures start a four-hit combo, a two-finger cover, a
 * downward-swipe special and a rightward-swipe projectile, each paid from a power meter that
 * refills over time. The fighter walks to stay just left of the enemy's x, read from game.xe. Each
 * action has its own counter that clears its Animator bool when time runs out. Damage comes from
 * collisions with named objects and from the enemy's static aespecial flag, and every hit is
 * copied into the static barravida fields. Start resets most static state; at zero health the
 * defeat branch raises game.anuncio and then loads scene 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class controlador : MonoBehaviour {


	private Animator animacion;
	/// <summary>
	/// Set true on every frame spent at or below zero health; enemy.Update reads it to switch the
	/// enemy to its win pose.
	/// </summary>
	public static bool perdio;

	//Efectos
	private GameObject pexplo;
	public GameObject explo;
	private GameObject Psangre;
	public GameObject Sangre;
	/// <summary>
	/// Knocked-down flag set by projectile hits; for 5 seconds it blocks walking and the projectile
	/// swipe, and it keeps further projectile and enemy-special damage from landing.
	/// </summary>
	private bool caido;
	//Cubierto
	public GameObject ecubriendo;
	private GameObject pecubriendo;

	//bazoca
	public GameObject bzoca2;
	private GameObject pbzoca2;

	//Poder vida especial
	public static bool especial;
	/// <summary>
	/// Seconds spent defeated: at 3.8 it raises game.anuncio, and after 4 it loads scene 3.
	/// </summary>
	private float tiempoperder;

	//Swipe
	private Vector2 PosicionInicial;
	/// <summary>
	/// Minimum vertical travel, in touch (pixel) units, for a swipe; a touch ending under both
	/// thresholds counts as a tap.
	/// </summary>
	[SerializeField]
	private float SwipMinY;
	[SerializeField]
	private float SwipMinX;


	/// <summary>
	/// Projectile wind-up flag; the shot spawns once kamet passes 1.1 s.
	/// </summary>
	private bool disparo;
	public static float x;
	/// <summary>
	/// Starts at 300, the same value as barravida.vida, and every hit lowers both by the same
	/// amount.
	/// </summary>
	public static float vida=300f;
	public static int bazoca;


	private bool golpe2;
	private float tiempog2;
	/// <summary>
	/// Combo step the next tap plays, cycling 1, 2, 3, 4, then back to 1.
	/// </summary>
	private int ataque=1;
	private float at1;
	private float at3;
	private float at4;
	private bool golpe1;
	private bool golpe3;
	private bool golpe4;
	private bool golpe5;
	/// <summary>
	/// Power meter mirrored in barravida.vida3. Cover costs 20 and needs more than 50, the special
	/// costs 100 and needs at least 100, and the projectile costs 50 and needs more than 50.
	/// </summary>
	private int poder=250;
	private bool kameja;
	private float kamet;

	/// <summary>
	/// Latch that lets one enemy special cost the player only 20; enemy.Update clears it when its
	/// special ends after 0.8 s.
	/// </summary>
	public static bool golpeadoespecial;

	public static float y;

	private float tiempogolpeado;
	private bool golpeado;
	private float tiempopoder;
	private float tiempocaido;

	private bool cubrio;
	private float tiempocubrio;

	private bool corriendo;

	private float tiempoesena;

	private float tiempoespecial;


	void Start () {
		golpeadoespecial = false;
		tiempoperder = 0f;
		movecamera.caido=false;
		movecamera.reinicia = true;

		tiempoespecial = 0f;
		tiempocaido = 0f;
		especial = false;
		corriendo = false;
		caido = false;

		tiempocubrio = 0f;
		cubrio = false;

		poder=250;
		tiempopoder=0f;

		golpeado=false;
		perdio=false;

		kameja = false;
		golpe3=false;
		golpe4=false;
		golpe5=false;
		kamet=0f;

		at1 = 0f;
		at3 = 0f;
		at4 = 0f;
		golpe1=false;
		golpe2=false;
		ataque=1;

		animacion = GetComponent<Animator>();

		bazoca=0;
		vida=300f;
		barravida.vida=300;

		disparo=false;
	}
	
	// Update is called once per frame
	void Update () {
		

			// Above zero health the normal fight logic runs; otherwise the else branch plays the
			// defeat sequence.
			if (vida > 0f) {

				//Animacion de victoria
				if (enemy.perdio) {
					animacion.SetBool ("caido", false);
					animacion.SetBool ("derrotado", false);
					animacion.SetBool ("run", false);
					animacion.SetBool ("kameja", false);
					animacion.SetBool ("run", false);
					animacion.SetBool ("cubrir", false);
					animacion.SetBool ("ataque", false);
					animacion.SetBool ("ataque2", false);
					animacion.SetBool ("ataque3", false);
					animacion.SetBool ("win", true);
				}else {
					// A fall below y = -20 costs 500, more than the full 300, so the next frame
					// takes the defeat branch.
					if(transform.position.y<-20){
				 vida=vida-500f;
					barravida.vida=barravida.vida-300;
					}
					y=transform.position.y;
					x=transform.position.x;
					game.xw=x;
					// After 1.1 s of wind-up the projectile prefab spawns one unit right and one
					// up at z = -8, and the wind-up ends.
					if(disparo){
					kamet=kamet+1f*Time.deltaTime;
					if(kamet>1.1f){
						
						pbzoca2=Instantiate(bzoca2,new Vector3(transform.position.x+1f,transform.position.y+1f,-8),transform.rotation);
						kamet=0f;
						disparo=false;
							animacion.SetBool ("kameja", false);
					}

					}

				//Es cubrir
					if(cubrio){
						tiempocubrio=tiempocubrio+1f*Time.deltaTime;
						if(tiempocubrio>1f){
							animacion.SetBool ("cubrir", false);
							cubrio=false;
							tiempocubrio=0f;
						}
					}



				//Poder

					tiempopoder=tiempopoder+1f*Time.deltaTime;
					// Every 5 s the meter gains 50 while under 256, so 250 becomes 300 and then
					// stops.
					if(tiempopoder>5f && poder<256){
						poder=poder+50;
						barravida.vida3=barravida.vida3+50;
						tiempopoder=0f;
					}



				//Golpe especial
					if(enemy.aespecial && !golpeadoespecial &&!caido&&!cubrio){
						vida=vida-20f;
						barravida.vida=barravida.vida-20;
						golpeadoespecial=true;
					}
					if(golpe1){
						at1=at1+1f*Time.deltaTime;
						if(at1>.5f){
							animacion.SetBool ("ataque", false);
							at1=0f;
							golpe1=false;
						}
					}

				//golpeado
					if (golpeado) {
						animacion.SetBool ("run", false);
						tiempogolpeado=tiempogolpeado +1f*Time.deltaTime;
						if(tiempogolpeado>1.3f){
							golpeado=false;
							tiempogolpeado=0f;
						}	
					}


				//Especial
					if (especial) {

						tiempoespecial = tiempoespecial + 1f * Time.deltaTime;
						if (tiempoespecial > 1.3f) {
							especial = false;
							tiempoespecial = 0f;
							animacion.SetBool ("especial", false);
							enemy.golpeadoespecial=false;
						}
					}
					
					
					if(golpe2){
					tiempog2=tiempog2+1f*Time.deltaTime;
						if(tiempog2>1f){
							golpe2=false;
							tiempog2=0f;
							animacion.SetBool ("ataque2", false);
						}
					}


				//caido
				if(caido){
				tiempocaido=tiempocaido+1f*Time.deltaTime;
						if(tiempocaido>5f){
							animacion.SetBool ("caido", false);
							tiempocaido=0f;
							caido=false;
						}
				}

					
					
					
					if(golpe3){
					at3=at3+1f*Time.deltaTime;
						if(at3>1.3f){
							golpe3=false;
							at3=0f;
							animacion.SetBool ("ataque3", false);
						}
					}
					if(golpe4){
						at4=at4+1f*Time.deltaTime;
						if(at4>1.3f){
							golpe4=false;
							at4=0f;
							animacion.SetBool ("ataque4", false);
						}
					}


				//Correr
				if(!golpe1 && !golpe2 && !golpe3 && !golpe4 && !golpeado && !caido && !disparo){ 
						if (x > game.xe-2f && x <game.xe-1f) {
							corriendo=false;
							animacion.SetBool ("atras", false);
							animacion.SetBool ("run", false);
						}else{
							if (x > game.xe-1f) {
								transform.position=new Vector3(transform.position.x-0.1f,transform.position.y,transform.position.z);
								corriendo=true;
							}
						if (x < game.xe-2f) {
								animacion.SetBool ("run", true);
								transform.position=new Vector3(transform.position.x+0.1f,transform.position.y,transform.position.z);
								corriendo=true;
						}
						}
				}


					//Cubrirse
					if(Input.touchCount==2){
					if(Input.GetTouch(0).phase == TouchPhase.Moved){
						if(Input.GetTouch(1).phase == TouchPhase.Moved){
						if (!cubrio && poder>50) {
							poder=poder-20;
							barravida.vida3=barravida.vida3-20;
							animacion.SetBool ("cubrir", true);
							cubrio=true;

							pecubriendo=Instantiate(ecubriendo,new Vector3(transform.position.x,transform.position.y,-8),transform.rotation );
						 }
						return;
						}
					}
					}




					// Single-finger gestures compare touch 0's Began position with its Ended
					// position.
					if (Input.touchCount > 0) {
						Touch Toque = Input.touches [0];

						if (Toque.phase == TouchPhase.Began) {
							PosicionInicial = Toque.position;
						} else if (Toque.phase == TouchPhase.Ended) {

						float y2 = (new Vector3 (0, Toque.position.y, 0) -new Vector3(0,PosicionInicial.y,0)).magnitude;

						if (y2 > SwipMinY) {
							float DireccionSwip = Mathf.Sign (Toque.position.y - PosicionInicial.y);

							// Negative sign means the touch ended lower on screen than it started,
							// a downward swipe.
							if (DireccionSwip < 0f) {
								if (!especial && poder >= 100) {
									especial = true;
									animacion.SetBool ("especial", true);
									poder = poder - 100;
										barravida.vida3=barravida.vida3-100;
								}
							}
						}



						//Swipe en x
						float x2 = (new Vector3 (Toque.position.x, 0, 0) -new Vector3(PosicionInicial.x,0,0)).magnitude;
							// This runs separately from the vertical check, so one diagonal swipe
							// can trigger both the special and the projectile.
							if (x2 > SwipMinX) {
							float DireccionSwip = Mathf.Sign (Toque.position.x - PosicionInicial.x);
							if (DireccionSwip > 0f && poder >50 && !disparo && !corriendo &&!golpe1 && !golpe2 && !golpe3 && !golpe4 && !golpe5 && !caido && !golpeado) {
									disparo=true;
									animacion.SetBool ("kameja", true);
									poder=poder-50;
									barravida.vida3=barravida.vida3-50;
							}
						}


							// A tap plays one combo step. The step just set marks its own golpe
							// flag, so the following step checks fail and only one step starts per
							// tap.
							if(x2<SwipMinX && y2<SwipMinY){


								//Saca primer ataque
								if(ataque==1 && !golpe1 && !golpe2 && !golpe3 && !golpe4 && !golpe5 && !corriendo && !disparo){
									animacion.SetBool ("golpeado", false);
									animacion.SetBool ("run", false);
									animacion.SetBool ("ataque", true);
									golpe1=true;
									ataque=2;
								}
								if(ataque==2 && !golpe2 && !golpe1 && !golpe3 && !golpe4 && !golpe5 && !corriendo && !disparo){
									animacion.SetBool ("golpeado", false);
									animacion.SetBool ("run", false);
									animacion.SetBool ("ataque2", true);
									golpe2=true;
									ataque=3;
								}
								if(ataque==3 && !golpe2 && !golpe1 && !golpe3 && !golpe4 && !golpe5 && !corriendo && !disparo){
									animacion.SetBool ("golpeado", false);
									animacion.SetBool ("run", false);
									animacion.SetBool ("ataque3", true);
									golpe3=true;
									ataque=4;
								}
								if(ataque==4 && !golpe2 && !golpe1 && !golpe3 && !golpe4 && !golpe5 && !corriendo && !disparo){
									animacion.SetBool ("golpeado", false);
									animacion.SetBool ("run", false);
									animacion.SetBool ("ataque4", true);
									golpe4=true;
									ataque=1;
								}
							}
						}
					}
			}

	}else{
			// Defeat branch: runs every frame while health is at or below zero.
			animacion.SetBool ("caido", false);
			animacion.SetBool ("derrotado", false);
			animacion.SetBool ("run", false);
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("golpeado", false);
			animacion.SetBool ("cubrir", false);
			animacion.SetBool ("ataque", false);
			animacion.SetBool ("ataque2", false);
			animacion.SetBool ("ataque3", false);
			animacion.SetBool ("derrotado", true);
			perdio = true;
			tiempoperder=tiempoperder+1f*Time.deltaTime;
			// game.anuncio is raised before the scene change so that interistitial.Update can show
			// its ad.
			if(tiempoperder>3.8f && !game.anuncio)game.anuncio=true;
			if(tiempoperder>4f){
				
				SceneManager.LoadScene (3);
				tiempoperder=0f;
			}
	}

	}


	/// <summary>
	/// Projectile clones cost 20 or 10 health and knock the fighter down, pushing it along negative
	/// x; they are ignored while already down. Enemy weapon bones cost 5, stun the fighter and
	/// spawn blood unless covering.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.name=="PhotonShotMobile(Clone)" && !caido){
			vida=vida-20f;
			barravida.vida=barravida.vida-20;
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("golpeado", false);
			animacion.SetBool ("cubrir", false);
			animacion.SetBool ("ataque", false);
			animacion.SetBool ("ataque2", false);
			animacion.SetBool ("ataque3", false);
			animacion.SetBool ("run", false);
			animacion.SetBool ("caido", true);
			corriendo=false;
			caido=true;

			GetComponent<Rigidbody>().AddForce(new Vector3(-5000,0,0));
		}

		if(collision.gameObject.name=="FireBeamMobile(Clone)" && !caido){
			vida=vida-10f;
			barravida.vida=barravida.vida-10;
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("golpeado", false);
			animacion.SetBool ("cubrir", false);
			animacion.SetBool ("ataque", false);
			animacion.SetBool ("ataque2", false);
			animacion.SetBool ("ataque3", false);
			animacion.SetBool ("run", false);
			animacion.SetBool ("caido", true);
			corriendo=false;
			caido=true;

			GetComponent<Rigidbody>().AddForce(new Vector3(-5000,0,0));
		}
			
		if(collision.gameObject.name=="Blade_Male_Weapon" && !cubrio){

			vida=vida-5f;
			barravida.vida=barravida.vida-5;
			animacion.SetBool ("run", false);
			//Animacion de golpeado
			Psangre=Instantiate(Sangre, new Vector3(transform.position.x,transform.position.y+2f,-8f), transform.rotation);
			golpeado=true;
			corriendo=false;
		}
		if(collision.gameObject.name=="VC_Weapon_R_Bone" && !cubrio){
			vida=vida-5f;
			barravida.vida=barravida.vida-5;
			animacion.SetBool ("run", false);
			//Animacion de golpeado
			Psangre=Instantiate(Sangre, new Vector3(transform.position.x,transform.position.y+2f,-8f), transform.rotation);
			golpeado=true;
			corriendo=false;
		}
		if(collision.gameObject.name=="VC_Weapon_L_Bone" && !cubrio){
			vida=vida-5f;
			barravida.vida=barravida.vida-5;
			animacion.SetBool ("run", false);
			//Animacion de golpeado
			Psangre=Instantiate(Sangre, new Vector3(transform.position.x,transform.position.y+2f,-8f), transform.rotation);
			golpeado=true;
			corriendo=false;
		}
		}

}
