/*
 * Loads scene 0 when a finger is lifted over this GUI texture.
 */
using UnityEngine;

public class menuprincipal : MonoBehaviour {
	
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }
    
		if (count > 0){
				Application.LoadLevel(0);
		}
	}
}
