/*
 * While a finger is held on this texture, or when the mouse enters it, shrinks the button and
 * plays exit and entry animations on the tagged menu objects.
 */
using UnityEngine;

public class jugar : MonoBehaviour {
	
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches){
	         
			// Counts touches that have not ended, so the animations restart every frame the finger
			// stays down.
			if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			count++;
	     }    
		if (count > 0){ 
			transform.localScale = new Vector3(0.04f,0.04f, 0);
			animation.Play("jugarOut");
			
			// FindWithTag returns null when no object has the tag, and the animation call would
			// then throw.
			GameObject creditos = GameObject.FindWithTag ("creditos");
			creditos.animation.Play("creditosOut");
			
			GameObject pistas = GameObject.FindWithTag ("pistas");
			pistas.animation.Play("pistas");
			
			GameObject botonAtras = GameObject.FindWithTag ("atras");
			botonAtras.animation.Play("botonAtras");
			// Scale zero hides the back button even while its animation plays.
			botonAtras.transform.localScale = new Vector3(0,0,0);
		}
	}
	
	/// <summary>
	/// Runs the same steps as a touch, so hovering with a mouse acts like pressing.
	/// </summary>
	public void OnMouseEnter(){
		transform.localScale = new Vector3(0.04f,0.04f, 0);
		animation.Play("jugarOut");
		
		GameObject creditos = GameObject.FindWithTag ("creditos");
		creditos.animation.Play("creditosOut");
		
		GameObject pistas = GameObject.FindWithTag ("pistas");
		pistas.animation.Play("pistas");
		
		GameObject botonAtras = GameObject.FindWithTag ("atras");
		botonAtras.animation.Play("botonAtras");
		botonAtras.transform.localScale = new Vector3(0,0,0);
		
	}
}
