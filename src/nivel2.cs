/*
 * While a finger is held on this texture, moves the "load" object to height 0.5 at this button's x
 * and z, then loads scene 3.
 */
using UnityEngine;

public class nivel2 : MonoBehaviour {
	
	public void Update () {
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }
    
		if (count > 0){ 
				GameObject load = GameObject.Find("load");
				// This needs an object named "load" in the scene, or Find returns null and this
				// line throws.
				load.transform.position = new Vector3(transform.position.x,0.5f,transform.position.z); 
				
				Application.LoadLevel(3);
		}
	}
}
