using UnityEngine;

public class elegido : MonoBehaviour {

	
	/// Color to set as the starting color.
	public Color colorStart = Color.red;
	
	/// Color to set as the ending color.
	public Color colorEnd = Color.green;
	
	/// Duration of color transitions (in seconds).
	public float duration = 1.0f;
	
	public int tiempo;
	public float startTime;
	public int total = 60;
	
	public void Awake() {
		startTime = Time.time;		
	}
	
	public void  Update () {
		float timeSinceStarted = Time.time - startTime;
		total= System.Convert.ToInt32(this.tiempo - timeSinceStarted);
		// PingPong over duration yields 0 to 1 and back, swinging the colour between start and
		// end.
		float lerp = Mathf.PingPong(Time.time, duration) / duration;
		renderer.material.color = Color.Lerp(colorStart, colorEnd, lerp);
		// Removes itself three seconds after Awake.
		if (timeSinceStarted > 3){
			Destroy(gameObject);
		}
	}
}
