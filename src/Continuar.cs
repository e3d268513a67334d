/*
 * On a finger lifted over this GUI texture, or on the mouse entering it, shrinks the button, loads
 * scene 1 and sets time scale back to 1.
 */
using UnityEngine;

public class Continuar : MonoBehaviour {
		
	public void Update(){
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }	    
		if(count>0){ 
			transform.localScale = new Vector3(0.04f,0.04f, 0);
			// Time.timeScale is reset because the lose and win screens set it to 0, and it would
			// otherwise stay 0 in the loaded scene.
			Application.LoadLevel(1);
			Time.timeScale = 1;	
		}
	}
	
	public void OnMouseEnter(){
			transform.localScale = new Vector3(0.04f,0.04f, 0);
			Application.LoadLevel(1);
			Time.timeScale = 1;	
	}
}
