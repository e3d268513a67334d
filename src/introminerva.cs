using UnityEngine;
using System.Collections;

public class introminerva : MonoBehaviour {
	
	public IEnumerator  Start ()  {
	// Time must run, or the three-second wait would never finish.
	Time.timeScale=1;
	yield return new WaitForSeconds(3);		//esperar 3 segundos
	Application.LoadLevel(8);				//carga siguiente nivel
	}
}
