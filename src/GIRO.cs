/*
 * While any finger is held over this GUI texture, moves the object along its local x axis at one
 * unit per second.
 */
using UnityEngine;


public class GIRO : MonoBehaviour {
	
	public GUITexture boton;
	
	public void Update () {
		int count = 0;
			 
		foreach (Touch touch in Input.touches)
	     {
	         // Counts touches in Began, Moved or Stationary phase, so this fires every frame the
	         // finger stays down.
	         if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;			
	     }
	    
		if (count > 0){
			transform.Translate(1 * Time.deltaTime,0,0);
		}
	}
}
