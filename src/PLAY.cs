/*
 * Each frame reads the saved level to pick a target scene, then loads it when a finger is lifted
 * over this texture.
 */
using UnityEngine;

public class PLAY : MonoBehaviour {
	
	public static int savelevel = 12;
	public int bandera;
	public int temp;
	
	public void Update () {
		
		PlayerPrefs.GetInt("level");
		// PlayerPrefs returns 0 when "level" was never saved, so a new player gets scene 12; a
		// saved level of 3 gives scene 13.
		temp=PlayerPrefs.GetInt("level");
		if (temp ==0)
			temp+=savelevel;
		else temp+=10;
		
		int count = 0;
		foreach (Touch touch in Input.touches)
	     {
	         if(touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled && guiTexture.HitTest(touch.position))
			 count++;
	     }
    
		if (count > 0){
			
				Application.LoadLevel(temp);	
			bandera= temp;
		}
	}
}
