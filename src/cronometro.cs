/*
 * Counts down from tiempo seconds and shows the remaining whole seconds in textTime; below zero it
 * ends the round.
 */
using UnityEngine;

public class cronometro : MonoBehaviour {
	
	public int tiempo;
	public float startTime;
	public GUIText textTime;
	public float total;
	public GameObject botonpausa;

	public void Awake (){
		// Elapsed time is measured from Awake, so the countdown starts when the object is created.
		startTime = Time.time;
	}

	public void  Update ()  {
		float timeSinceStarted = Time.time - startTime;
		total = this.tiempo - timeSinceStarted;
		textTime.text=string.Format("{0:0}",total);	
		// The lose steps run again on every later frame while total stays negative.
		if(total < 0){
			GameObject perdiste = GameObject.Find("Perdiste");
			perdiste.transform.position = new Vector3(6.38f,-2.32f,0); 
			// Freezes scaled time; Update keeps running, so the audio pause and TimesUp display
			// below still take effect.
			Time.timeScale=0;
			
			GameObject srcMusica = GameObject.Find("Piso");
			GameObject srcSonido = GameObject.Find("carro");
			srcMusica.audio.Pause();
			srcSonido.audio.Pause();
			
			GameObject timesup = GameObject.Find("TimesUp");
			// enabled is this component's own flag, which is true while Update runs, so this shows
			// TimesUp.
			timesup.renderer.enabled = enabled;
			
			Destroy(botonpausa);
		}
	}
}
