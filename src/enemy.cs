/*
 * Drives the enemy fighter as a mirror of controlador. It walks to stay 1 to 2 units right of the
 * player's x, taken from game.xw. While idle, it rolls a random action each frame, and timers end
 * each state. Damage taken shrinks as game.nivel rises, and each hit adds to barravida.vida2.
 * After 4 s at zero health it raises game.nivel and loads the next level's scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class enemy : MonoBehaviour {
	private Animator animacion;
	public GameObject spoder;
	public GameObject ecubriendo;

	public GameObject especial;
	private GameObject pspoder;
	private GameObject pcubriendo;
	private GameObject pespecial;

	public GameObject Sangrepokita;
	private GameObject pSangrepokita;

	private bool golpeado;
	private float tiempogolpeado;
	private float tiempocaido;
	private bool caido;

	public static float x=0;
	public static float y;
	public static float z;

	private bool ataque;
	private float tiempoaccion;
	private bool corriendo;
	private float accion;
	private float tiempoperder;
	/// <summary>
	/// Set true on every frame spent at or below zero health; controlador reads it to play the
	/// player's win pose.
	/// </summary>
	public static bool perdio;

	private bool disparo;
	private float kamet;

	private bool cubrio;
	private float tiempocubrio;

	/// <summary>
	/// Set while the enemy special runs; controlador reads it to take 20 damage once.
	/// </summary>
	public static bool aespecial;
	private float taespecial;

	/// <summary>
	/// Latch so one player special damages the enemy only once; controlador clears it when its
	/// special ends.
	/// </summary>
	public static bool golpeadoespecial;


	private float vida=300f;
	// Use this for initialization
	void Start () {
		golpeadoespecial = false;
		taespecial = 0f;
		aespecial = false;

		tiempocubrio = 0f;
		cubrio = false;

		disparo=false;
		kamet=0f;

		// vida2 counts damage dealt, so it restarts at zero; vida3, the player's power bar, starts
		// at 256.
		barravida.vida2=0;
		barravida.vida3=256;
		barravida.vidadec=0;

		corriendo = false;
		caido = false;
		golpeado = false;
		ataque=false;

		animacion=GetComponent<Animator>();

		vida=300f;
		tiempoaccion=0f;
		tiempocaido=0f;
		tiempogolpeado=0f;
		tiempoperder=0f;
		perdio=false;
	}
	
	// Update is called once per frame
	void Update () {
	
			if (vida > 0f) {
			if (controlador.perdio) {
				animacion.SetBool ("caido", false);
				animacion.SetBool ("derrotado", false);
				animacion.SetBool ("run", false);
				animacion.SetBool ("kameja", false);
				animacion.SetBool ("golpeado", false);
				animacion.SetBool ("cubrir", false);
				animacion.SetBool ("ataque", false);
				animacion.SetBool ("ataque2", false);
				animacion.SetBool ("ataque3", false);
				animacion.SetBool ("win", true);
			}else {
				x=transform.position.x;
				y=transform.position.y;
				game.xe=transform.position.x;
				// A fall below y = -20 costs 500, more than the full 300, so the next frame takes
				// the defeat branch.
				if(transform.position.y<-20){
					vida=vida-500f;
					barravida.vida2=barravida.vida2+300;
				}
				// After 1.5 s of wind-up the projectile spawns one unit left and 1.3 up at z = -8.
				if(disparo){
					kamet=kamet+1f*Time.deltaTime;
					if(kamet>1.5f){
						pspoder=Instantiate(spoder,new Vector3(transform.position.x-1f,transform.position.y+1.3f,-8),spoder.transform.rotation);
						kamet=0f;
						disparo=false;
						animacion.SetBool ("kameja", false);
					}
				}
				// Player special damage is 20, 15 or 10 for levels 0, 1 and 2.
				if(controlador.especial && !golpeadoespecial && !caido){
					if(game.nivel==0){
						vida=vida-20f;
						barravida.vida2=barravida.vida2+ 20;
					}
					if(game.nivel==1){
						vida=vida-15f;
						barravida.vida2=barravida.vida2+ 15;
					}
					if(game.nivel==2){
						vida=vida-10f;
						barravida.vida2=barravida.vida2+ 10;
					}
					golpeadoespecial=true;
				}

				// The enemy special lasts 0.8 s; ending it clears the player's latch so the next
				// special can hit.
				if(aespecial){
					taespecial=taespecial+1f*Time.deltaTime;
					if(taespecial> 0.8f){
						taespecial=0f;
						aespecial=false;
						animacion.SetBool ("especial", false);
						controlador.golpeadoespecial=false;
					}
				}

				// Walking, 0.1 units per frame: with game.xw = 5, x between 6 and 7 stands still,
				// x below 6 steps right, and x above 7 runs left.
				if(!ataque && !golpeado &&!caido && !disparo){
					if (x < game.xw+2f && x >game.xw+1f) {
						corriendo = false;
						animacion.SetBool ("run", false);
						animacion.SetBool ("atras", false);
					} else {
						if (x < game.xw+1f) {
							transform.position = new Vector3 (transform.position.x+0.1f,transform.position.y,transform.position.z);
						} 

						if (x > game.xw+2f) {
							animacion.SetBool ("kameja", false);
							animacion.SetBool ("run", true);
							transform.position = new Vector3 (transform.position.x-0.1f,transform.position.y,transform.position.z);
							corriendo = true;
						}
					}
				}



				// Idle action roll on Random.value: above 0.9 cover (when not already covering),
				// 0.1 to 0.2 projectile, 0.2 to 0.4, 0.4 to 0.6 and 0.6 to 0.8 the three attacks,
				// and 0.8 to 0.9 the special. Below 0.1, or exactly on a boundary, nothing starts.
				if(!ataque && !corriendo && !caido && !golpeado && !disparo && !aespecial){
				accion=Random.value;
					if(accion>0.9f && !cubrio){
						pcubriendo=Instantiate(ecubriendo,new Vector3(transform.position.x,transform.position.y,-8),transform.rotation );
						cubrio=true;
						animacion.SetBool ("cubrio", true);
					}

					if(accion>0.1f && accion<0.2f && !ataque && !disparo  && !aespecial){
						animacion.SetBool ("kameja", true);
						disparo=true;
						
					}
					if(accion>0.2f && accion<0.4f && !ataque && !disparo && !aespecial){
						animacion.SetBool ("ataque", true);
						ataque=true;
						
					}
					if(accion>0.4f && accion<0.6f && !ataque && !disparo && !aespecial){
						animacion.SetBool ("ataque2", true);
						ataque=true;
						}
					if(accion>0.6f && accion<0.8f && !ataque && !disparo && !aespecial){
						animacion.SetBool ("ataque3", true);
						ataque=true;
						}
					if(accion>0.8f && accion<0.9f && !ataque && !disparo && !aespecial){
						animacion.SetBool ("caido", false);
						animacion.SetBool ("derrotado", false);
						animacion.SetBool ("run", false);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("run", false);
						animacion.SetBool ("cubrir", false);
						animacion.SetBool ("ataque", false);
						animacion.SetBool ("ataque2", false);
						animacion.SetBool ("ataque3", false);
						animacion.SetBool ("especial", true);
						aespecial=true;
						pespecial=Instantiate(especial,new Vector3(transform.position.x-1f,transform.position.y,-8),transform.rotation );
						
					}


				}


			

					// Any of the three attacks ends after 1 s, so all three bools are cleared
					// together.
					if(ataque){
					tiempoaccion=tiempoaccion+1f*Time.deltaTime;
					if(tiempoaccion>1f){
						ataque=false;
							animacion.SetBool ("ataque", false);
							animacion.SetBool ("ataque2", false);
							animacion.SetBool ("ataque3", false);
						tiempoaccion=0f;
					}

					}

				x=transform.position.x;
				y=transform.position.y;
				z=transform.position.z;



					if(caido){
					tiempocaido=tiempocaido+1f*Time.deltaTime;
						if(tiempocaido>1f){
							caido=false;
							animacion.SetBool ("caido", false);
							tiempocaido=0f;
						}
					}

					if(cubrio){
						tiempocubrio=tiempocubrio+1f*Time.deltaTime;
						if(tiempocubrio>1f){
							cubrio=false;
							animacion.SetBool ("cubrio", false);
							tiempocubrio=0f;
						}
					}

					if(golpeado){
					tiempogolpeado=tiempogolpeado+1f*Time.deltaTime;
					if (tiempogolpeado>1f){
						animacion.SetBool ("golpeado", false);
						golpeado=false;
						tiempogolpeado=0f;
						}
					}
					}
		}else{
			animacion.SetBool ("caido", false);
			animacion.SetBool ("run", false);
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("golpeado", false);
			animacion.SetBool ("cubrir", false);
			animacion.SetBool ("ataque", false);
			animacion.SetBool ("ataque2", false);
			animacion.SetBool ("ataque3", false);
			animacion.SetBool ("derrotado", true);
			perdio=true;
			tiempoperder=tiempoperder+1f*Time.deltaTime;
			// After 4 s the level advances, loading scene 6 for level 1 and scene 4 for level 2;
			// other levels load nothing here.
			if(tiempoperder>4f){
				game.nivel++;
				if(game.nivel==1){
					
					SceneManager.LoadScene (6);
				}
				if(game.nivel==2){

					SceneManager.LoadScene (4);
				}
				tiempoperder=0f;
			}
		}
	}

	/// <summary>
	/// Player sword hits, unless covering, stun and knock the enemy down for 5, 3 or 2 damage by
	/// level. Player projectiles, unless down, cost 10, 7 or 5 and push along positive x.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.name=="Blade_Male_Weapon2" && !cubrio){
			animacion.SetBool ("golpeado", true);
			golpeado=true;
			caido=true;
			pSangrepokita=Instantiate(Sangrepokita, new Vector3(transform.position.x,transform.position.y+2f,-8f), transform.rotation);
			if(game.nivel==0){
				vida=vida-5f;
				barravida.vida2=barravida.vida2+5;
			}
			if(game.nivel==1){
				vida=vida-3f;
				barravida.vida2=barravida.vida2+3;
			}
			if(game.nivel==2){
				vida=vida-2f;
				barravida.vida2=barravida.vida2+2;
			}
		}
		if(collision.gameObject.name=="PurpleTrailParticlesMobile(Clone)" && !caido){
			animacion.SetBool ("run", false);
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("atras", false);
			animacion.SetBool ("caido", true);
			caido=true;
			if(game.nivel==0){
				vida=vida-10f;
				barravida.vida2=barravida.vida2+10;
			}
			if(game.nivel==1){
				vida=vida-7f;
				barravida.vida2=barravida.vida2+7;
			}
			if(game.nivel==2){
				vida=vida-5f;
				barravida.vida2=barravida.vida2+5;
			}
			GetComponent<Rigidbody>().AddForce(new Vector3(5000,0,0));
		}
	}
}
