/*
 * Loads the scene after the current one in build order when a finger is lifted over this GUI
 * texture.
 */
using UnityEngine;

public class Next : MonoBehaviour {
	public static int loadedLevel;
	
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches)
		{
			if(touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
				count++;
		}
    
		if (count > 0){
			
				// For example, from scene 3 this loads scene 4.
				Application.LoadLevel(Application.loadedLevel+1);	
		}
	}
}
