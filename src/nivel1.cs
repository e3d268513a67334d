/*
 * When a finger is lifted over this texture, moves the "load" object to height 0.5 at this
 * object's x and z, then loads scene 2.
 */
using UnityEngine;

public class nivel1 : MonoBehaviour {
	
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }
    
		if (count > 0){ 
			GameObject load = GameObject.Find("load");
			// Raising the object makes it visible during the load.
			load.transform.position = new Vector3(transform.position.x,0.5f,transform.position.z); 
			
				Application.LoadLevel(2);
		}
	}
}
