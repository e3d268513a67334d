/*
 * While a finger is held on this texture, or when the mouse enters it, shrinks the button, resizes
 * the pista1 object, hides the back button and loads scene 9.
 */
using UnityEngine;

public class jugarminerva : MonoBehaviour {
	
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }
    
		if (count > 0){ 
			transform.localScale = new Vector3(0.04f,0.04f, 0);
			
			
			// The object tagged pista1 must exist in the scene, or this line throws on null.
			GameObject pista1 = GameObject.FindWithTag ("pista1");
			pista1.transform.localScale = new Vector3(0.52f,0.52f,0);
			
			GameObject botonAtras = GameObject.FindWithTag ("atras");
			botonAtras.transform.localScale = new Vector3(0,0,0);
						
			// The scale changes above are made in the current scene before the load happens.
			Application.LoadLevel(9);
		}
	}
	
	/// <summary>
	/// Hovering with a mouse starts the same scene load as a touch.
	/// </summary>
	public void OnMouseEnter(){
		transform.localScale = new Vector3(0.04f,0.04f, 0);
		
		GameObject pista1 = GameObject.FindWithTag ("pista1");
		pista1.transform.localScale = new Vector3(0.52f,0.52f,0);
			
		GameObject botonAtras = GameObject.FindWithTag ("atras");
		botonAtras.transform.localScale = new Vector3(0,0,0);
			
		Application.LoadLevel(9);
	}
}
