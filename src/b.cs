/*
 * Loads scene 0 as soon as a finger touches this GUI texture, without waiting for release.
 */
using UnityEngine;

public class b : MonoBehaviour {

	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }
    
		if (count > 0){
				Application.LoadLevel(0);
		}
	}
}
