/*
 * Drives the car, wheel, follower, traffic and pickup scripts through a Host built from script
 * names, feeding it the same text commands the program reads from standard input. The checks then
 * read scene state from the stub engine's statics. Positions and rotations are compared as the
 * strings Mathf.Show builds, so each expected value is rounded to two decimals. PlayerPrefs live
 * in a file, so a level saved under one Host is still read by the next Host in the same test.
 */
using UnityEngine;
using Xunit;

public class DrivingTests : SceneTests {
	/// <summary>
	/// Reads the WheelCollider on the named object; a name with no live object makes
	/// GameObject.Find return null and this call throw.
	/// </summary>
	static WheelCollider Wheel(string name) {
		return GameObject.Find(name).GetComponent<WheelCollider>();
	}

	[Fact]
	public void CarSteersByTiltAndDrivesOnlyWhileAButtonIsHeldStill() {
		Host host = new Host("movercoche");
		host.Run("tilt 0 0.5 0");
		Assert.Equal(-1, GameObject.Find("movercoche").GetComponent<Rigidbody>().centerOfMass.y);
		Assert.Equal("1", GameObject.Find("choke").GetComponent<GUIText>().text);
		Assert.True(Wheel("llantadd").steerAngle == -20 && Wheel("llantadi").steerAngle == -20);
		// Only a Stationary touch on boton drives, at -35. A Moved touch on the same button drops
		// the torque back to 0, and freno drives the other way at +35 and lights stop.
		host.Run("touch Stationary boton");
		Assert.True(Wheel("llantadd").motorTorque == -35 && Wheel("llantadi").motorTorque == -35);
		host.Run("touch Moved boton");
		Assert.True(Wheel("llantadd").motorTorque == 0 && Wheel("llantadi").motorTorque == 0);
		host.Run("touch Stationary freno");
		Assert.True(Wheel("llantadd").motorTorque == 35 && Wheel("llantadi").motorTorque == 35);
		Assert.Equal(1, GameObject.Find("stop").GetComponent<Light>().intensity);
		host.Run("touch Moved freno");
		Assert.Equal(0, GameObject.Find("stop").GetComponent<Light>().intensity);
		host.Run("set movercoche velocity 20 0 0");
		// The velocity of 20 along x set just before is the state the drag of 0.1 and pitch of 0.7
		// are expected from. Both are floats, so they are compared within 0.001.
		host.Run("lift");
		Assert.Equal(0.1f, GameObject.Find("movercoche").GetComponent<Rigidbody>().drag, 0.001f);
		Assert.Equal(0.7f, GameObject.Find("movercoche").audio.pitch, 0.001f);
	}

	// The loaded scene is saved as the level only when above the one read at Awake, and PLAY reads it next run.
	[Fact]
	public void CarSavesProgressOnlyForward() {
		Host host = new Host("PLAY", "movercoche");
		host.Run("touch Ended");
		host.Run("wait 0.1");
		Assert.Equal(12, PlayerPrefs.GetInt("level"));
		host = new Host("PLAY", "movercoche");
		// In the stub, LoadLevel only records index 5, which is below the 12 read at Awake, so the
		// wait saves nothing.
		Application.LoadLevel(5);
		host.Run("wait 0.1");
		Assert.Equal(12, PlayerPrefs.GetInt("level"));
		host.Run("touch Ended");
		// A saved level of 12 leads PLAY to scene 22, where MenuTests sees a saved 3 lead to 13.
		Assert.Equal(22, Application.loadedLevel);
	}

	[Fact]
	public void ParkingWinsAndAChokeLoses() {
		Host host = new Host("movercoche");
		host.Run("hit park1");
		Assert.Equal(0.1f, At("park2").position.y);
		host.Run("hit park2");
		Assert.True(GameObject.Find("parkaste").renderer.enabled);
		Assert.Equal("(6.38, -2.32, 0)", At("Ganaste").position.ToString());
		Assert.Equal(0, Time.timeScale);
		Assert.True(GameObject.Find("Piso").audio.isPaused && GameObject.Find("carro").audio.isPaused);
		// The pause button is expected to be destroyed; Destroy takes it out of Engine.live at
		// once, so Find no longer sees it.
		Assert.Null(GameObject.Find("botonpausa"));
		host = new Host("movercoche");
		// The crash sound comes through AudioSource.PlayClipAtPoint, which prints the clip's name
		// and the point as Vector3.ToString shows it.
		Assert.Contains("clip crash played at (1, 0, 0)", Output(() => host.Run("hit choke")));
		host.Run("wait 2");
		Assert.Equal("0", GameObject.Find("choke").GetComponent<GUIText>().text);
		Assert.Equal("(6.38, -2.32, 0)", At("Perdiste").position.ToString());
		Assert.True(GameObject.Find("crashed").renderer.enabled);
		Assert.Null(GameObject.Find("botonpausa"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(GameObject.Find("Piso").audio.isPaused && GameObject.Find("carro").audio.isPaused);
		// Time stands still, so the 1.5 s wait after the crash does not end.
		Assert.Equal(1, GameObject.Find("movercoche").GetComponent<movercoche>().tiempo);
	}

	[Fact]
	public void KeysDriveBothWheels() {
		Host host = new Host("mover");
		host.Run("axis Vertical 1");
		host.Run("axis Horizontal -0.5");
		// Both wheels get the same torque of 100 from Vertical 1 and the same steer of -25 from
		// Horizontal -0.5.
		Assert.True(Wheel("llantadd").motorTorque == 100 && Wheel("llantadi").motorTorque == 100);
		Assert.True(Wheel("llantadd").steerAngle == -25 && Wheel("llantadi").steerAngle == -25);
	}

	// Collider's rotation times Euler(0, steer, 90): roll first, then steer, then the collider's turn.
	[Fact]
	public void WheelFollowsItsCollider() {
		Host host = new Host("m");
		host.Run("set CorrespondingCollider forward 1 0 0");
		host.Run("set CorrespondingCollider steerAngle 30");
		host.Run("wait 0.1");
		// Forward 1 0 0 turns the collider 90 degrees about y, and the steer of 30 adds 30 more;
		// the 90 about z leaves (0, 0, 1) where it is. So forward is (sin 120, 0, cos 120) =
		// (0.87, 0, -0.5).
		Assert.Equal("(0.87, 0, -0.5)", At("m").forward.ToString());
		// Local x goes to y under the 90-degree roll about z, and turns about y leave it there,
		// giving (0, 1, 0).
		Assert.Equal("(0, 1, 0)", (At("m").rotation * new Vector3(1, 0, 0)).ToString());
	}

	[Fact]
	public void FollowerCopiesForwardOnlyWhenFacingForward() {
		Host host = new Host("FollowTransform");
		host.Run("set targetTransform position 1 2 3");
		host.Run("set targetTransform forward 1 0 0");
		host.Run("wait 0.1");
		// The follower takes the target's position but keeps the identity rotation's forward of
		// (0, 0, 1) until faceForward is set.
		Assert.Equal("(1, 2, 3)", At("FollowTransform").position.ToString());
		Assert.Equal("(0, 0, 1)", At("FollowTransform").forward.ToString());
		host.Run("set FollowTransform faceForward true");
		host.Run("wait 0.1");
		Assert.Equal("(1, 0, 0)", At("FollowTransform").forward.ToString());
	}

	[Theory]
	[InlineData("respawn", 5, -14, 13.5)]
	[InlineData("respawn10", -5, 15, -13.5)]
	public void TrafficRunsStopsOnThePlayerAndWrapsAround(string script, float speed, float start, float wrapped) {
		Host host = new Host(script);
		host.Run("wait 1");
		Assert.Equal(1 + speed, At(script).position.x, 0.01f);
		host.Run("hit Player");
		float stopped = At(script).position.x;
		host.Run("wait 2.9");
		// The stop holds x exactly for 2.9 s. After 1.1 s more, the car has moved one second's
		// worth within 0.2, which is 0.04 s at speed 5, so the stop ends close to 3 s after the
		// hit.
		Assert.Equal(stopped, At(script).position.x);
		host.Run("wait 1.1");
		Assert.Equal(stopped + speed, At(script).position.x, 0.2f);
		// Turned about y, it runs the other way along the world's x and wraps.
		host = new Host(script);
		// Through the Transform setter, forward (0, 0, -1) gives Euler(0, 180, 0), so local +x
		// points along world -x.
		host.Run("set " + script + " forward 0 0 -1");
		host.Run("set " + script + " position " + start + " 0 0");
		host.Run("wait 0.5");
		Assert.Equal(wrapped, At(script).position.x, 0.05f);
	}

	[Fact]
	public void PickupsSpinHideAndReturn() {
		foreach (string script in new[] { "cubo", "cubo2" }) {
			Host host = new Host(script);
			host.Run("wait 1");
			// One second of spin is expected to leave forward at (sin 80°, 0, cos 80°) ≈ (0.98, 0,
			// 0.17), that is 80 degrees about y as Show rounds it.
			Assert.Equal("(0.98, 0, 0.17)", At(script).forward.ToString());
			host.Run("hit Player");
			Assert.Equal("(0, 0, 0)", At(script).localScale.ToString());
			Assert.True(GameObject.Find(script).GetComponent<Collider>().isTrigger);
			host.Run("wait 19.9");
			Assert.True(GameObject.Find(script).GetComponent<Collider>().isTrigger);
			host.Run("wait 0.2");
			// The collider is still a trigger at 19.9 s and solid again by 20.1 s, so the pickup
			// returns at about 20 s, with cubo back at scale 2 and cubo2 at 0.74.
			Assert.Equal(script == "cubo" ? "(2, 2, 2)" : "(0.74, 0.74, 0.74)", At(script).localScale.ToString());
			Assert.False(GameObject.Find(script).GetComponent<Collider>().isTrigger);
		}
		Host tyres = new Host("llantas");
		tyres.Run("hit choke");
		Assert.NotNull(GameObject.Find("llantas"));
		// A hit from choke leaves llantas in the scene; the hit from park1 is what takes it out.
		tyres.Run("hit park1");
		Assert.Null(GameObject.Find("llantas"));
	}
}
