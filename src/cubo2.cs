/*
 * Spins at 80 degrees per second about y; when a Player-tagged object hits it, it hides for 20
 * seconds, then returns at scale 0.74.
 */
using UnityEngine;
using System.Collections;

public class cubo2 : MonoBehaviour {

	public void Update (){
		transform.Rotate (0, Time.deltaTime*80, 0);
	}
	
	public IEnumerator  OnCollisionEnter(Collision collision )  {
		if (collision.gameObject.tag=="Player"){
			collider.isTrigger=true;
			transform.localScale = new Vector3(0,0,0);
			// WaitForSeconds counts scaled time, so the object stays hidden longer while
			// Time.timeScale is below 1.
			yield return new WaitForSeconds(20);
			transform.localScale = new Vector3(0.74f,0.74f,0.74f);
			collider.isTrigger=false;
		}
	}
}
