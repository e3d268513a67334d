/*
 * Drives the car from device tilt and two on-screen touch buttons, and counts crashes. Touching
 * the park1 marker raises the park2 marker. Reaching park2 wins the round; running out of crashes
 * loses it. Both endings freeze time, pause the music and engine sound, show a result object and
 * destroy the pause button. Each frame it also stores the current scene index when it is above the
 * saved one.
 */
using UnityEngine;
using System.Collections;

public class movercoche : MonoBehaviour {
	
	public UnityEngine.WheelCollider llantadd;
	public UnityEngine.WheelCollider llantadi;
	public UnityEngine.AudioClip crash;
	public UnityEngine.AudioClip risita;
	public UnityEngine.AudioClip alright;
	public UnityEngine.AudioClip risota;

	public int vel = 40;
	
	/// <summary>
	/// The crash counter is static, so it is shared by all instances and keeps its value across
	/// scene loads until Awake and Start reset it.
	/// </summary>
	public static int cont = 5;
	
	public int vuelta;
	public float chico=0.5f; 
	public  float grande = 1.8f;  
	
	public GUIText lap;
	public GUIText choke;
	public int aca=4; //para el sonido
	public static int savedLevel;
	public int datos;
	
	public int sent=1; //sentido de giro
	
	public GUITexture boton;
	public GUITexture freno;
	public Light stop;
		
	public GameObject park1;
	public GameObject park2;
	
	public int tiempo;
	
	public GameObject botonpausa;
	
	
	public void Awake(){
		cont=1;
		AudioListener.volume=1;
		// savedLevel is read only here, so Update compares against the value from scene start.
		savedLevel=PlayerPrefs.GetInt("level");
	}
	
	public IEnumerator OnCollisionEnter(Collision collision ) {
		if(collision.gameObject.tag=="park1"){
			// Only the height changes; x and z are kept.
			park2.transform.position = new Vector3(park2.transform.position.x,0.1f,park2.transform.position.z); 
		}
		if(collision.gameObject.tag=="park2"){
			
			GameObject parkaste = GameObject.Find("parkaste");
			parkaste.renderer.enabled = enabled; 
			Time.timeScale=0;
			GameObject music = GameObject.Find("Piso");
			GameObject carro = GameObject.Find("carro");
			music.audio.Pause();
			carro.audio.Pause();
			GameObject menu = GameObject.Find("Ganaste");
			menu.transform.position = new Vector3(6.38f,-2.32f,0); 
			
			Time.timeScale=0;
			Destroy(botonpausa);
		}
		
		if (collision.gameObject.tag=="choke"){
			AudioSource.PlayClipAtPoint(crash, transform.position);
			// With the counter reset to 1 in Start, the first choke hit brings it to 0 and ends
			// the round.
			cont--;
			choke.text=string.Format("{0:0}",cont);
			if (cont ==0){
				GameObject perdiste = GameObject.Find("Perdiste");
				perdiste.transform.position = new Vector3(6.38f,-2.32f,0); 
				GameObject crashed = GameObject.Find("crashed");
				crashed.renderer.enabled = enabled; 
				Destroy(botonpausa);
				Time.timeScale=0;
				GameObject musica = GameObject.Find("Piso");
				GameObject carro = GameObject.Find("carro");
				musica.audio.Pause();
				carro.audio.Pause();
				
			}
			
			// tiempo stays 1 for 1.5 seconds of scaled time after each crash.
			tiempo=1;
			yield return new WaitForSeconds(1.5f);
			tiempo=0;
		}
		}
		
	
	
	public void Start(){
		choke.text=string.Format("{0:0}",cont);
		Vector3 centerOfMass = rigidbody.centerOfMass;
		// Moving the center of mass down to y = -1 keeps the car from rolling over.
		centerOfMass.y = -1;
		rigidbody.centerOfMass = centerOfMass;
		Time.timeScale=1;
		// Runs after the text above is written, so the display and the counter both show 1.
		cont=1;
		
		}
	
	public void Update () {
		int level = Application.loadedLevel; //valor del nivel al terminar
		
		// While the current scene is above the saved one, this writes it again every frame.
		if( level > savedLevel ){
				PlayerPrefs.SetInt("level",level);
		}
		
		stop.intensity=0; //no light :/
		rigidbody.drag=rigidbody.velocity.magnitude/200; //friccion entre colisiones, desaceleracion gradual
		// Engine pitch grows with speed: at 40 units per second, drag is 0.2 and pitch is 0.3 +
		// 0.2 * 4 = 1.1.
		audio.pitch=0.3f+rigidbody.drag*aca; 
		
		
		
		// Tilt sets the steering angle: acceleration.y of 0.5 gives -20 degrees.
		llantadd.steerAngle = -40*Input.acceleration.y;
		llantadi.steerAngle = -40*Input.acceleration.y;
				
		foreach (Touch touch in Input.touches) {
			if (boton.HitTest(touch.position)) {
				int velo = 0;
				// Torque is -35 only while the finger rests still; Began or Moved phases set it to
				// 0. With no touch on either button, the last torque stays in place.
				if (touch.phase == TouchPhase.Stationary) velo = -35;
				llantadd.motorTorque = velo;
				llantadi.motorTorque = velo;
				
			}
		}
		 
		// This loop runs after the first one, so the brake button's torque wins when both buttons
		// are touched.
		foreach (Touch toque in Input.touches) {
			if (freno.HitTest(toque.position)){
				int velocid = 0;
				if (toque.phase == TouchPhase.Stationary) {
					velocid = 35;
					stop.intensity=1; //light on! :D
				}
				llantadd.motorTorque = velocid;
				llantadi.motorTorque = velocid;
				
			}	
		}
	}
	

		
		public void Main () {
			rigidbody.isKinematic = true;
			rigidbody.isKinematic = false;
		}
}
