using UnityEngine;

public class color : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	    // Sets the text material colour to black, once at start.
	    guiText.material.color = Color.black;
	}
}
