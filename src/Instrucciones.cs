/*
 * Loads scene 1 when a finger is lifted over this GUI texture, and prints each such touch phase.
 */
using UnityEngine;

public class Instrucciones : MonoBehaviour {
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches){
	         if(touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position)){
			 print(touch.phase);
			 count++;
			 }
	     }
    
		if (count > 0){
				Application.LoadLevel(1);
		}
	}
}
