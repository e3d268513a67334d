/*
 * Has only an empty per-frame Update, so attaching it has no effect.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
	
	public void Update () {
		
	}
}
