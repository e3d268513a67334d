/*
 * Presses the menu, level, pause and quit buttons through a Host and checks what they ask of
 * Application, Time, audio and transforms. A touch command carries a phase and, in some tests, the
 * name of the object touched. Release buttons are expected to act on Ended and held buttons on
 * Stationary. LoadLevel only records an index and a count, so a test often loads a known scene
 * first; the button's own load then shows in loadedLevel or timesLoaded.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTests {
	[Fact]
	public void PlayContinuesFromTheSavedLevel() {
		Host host = new Host("PLAY");
		host.Run("touch Stationary");
		// A held touch loads nothing, because PLAY acts only when the touch ends.
		Assert.Equal(0, Application.timesLoaded);
		host.Run("touch Ended");
		Assert.Equal(12, Application.loadedLevel);
		File.WriteAllText(PlayerPrefs.path, "level=3\n");
		// PlayerPrefs rereads its file on every GetInt, so writing level=3 straight to the file
		// changes the next load without a new Host, and 3 leads to 13.
		host.Run("touch Ended");
		Assert.Equal(13, Application.loadedLevel);
	}

	[Theory]
	[InlineData("b", "Stationary")]
	[InlineData("menuprincipal", "Ended")]
	[InlineData("p", "Ended")]
	public void BackToTheMainMenu(string script, string phase) {
		Host host = new Host(script);
		// Loading 5 first means a 0 afterwards proves the button loaded scene 0, since loadedLevel
		// also starts at 0.
		Application.LoadLevel(5);
		host.Run("touch " + phase);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void ContinueAndInstructionsLoadSceneOne() {
		Host host = new Host("Continuar");
		// Time is stopped first, so the 1 afterwards shows the button set it back.
		Time.timeScale = 0;
		host.Run("mouse enter");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("(0.04, 0.04, 0)", At("Continuar").localScale.ToString());
		host = new Host("Continuar");
		Time.timeScale = 0;
		host.Run("touch Ended");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		new Host("Instrucciones").Run("touch Ended");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void NextLoadsTheFollowingScene() {
		Host host = new Host("Next");
		Application.LoadLevel(4);
		host.Run("touch Ended");
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void RetryLoadsTheSameSceneAgain() {
		Host host = new Host("retry");
		Application.LoadLevel(5);
		host.Run("touch Ended");
		Assert.Equal(5, Application.loadedLevel);
		// The test's own LoadLevel(5) is the first of the two loads counted, so 2 means retry
		// loaded the scene still recorded as 5 again.
		Assert.Equal(2, Application.timesLoaded);
	}

	[Fact]
	public void LevelButtonMovesLoadAndLoadsItsLevel() {
		for (int level = 1; level <= 10; level++) {
			Host host = new Host("nivel" + level);
			host.Run(level == 1 ? "touch Ended" : "touch Stationary");
			// Level n loads scene n + 1; nivel1 acts on a released touch and nivel2 to nivel10 on
			// a held one.
			Assert.Equal(level + 1, Application.loadedLevel);
			Assert.Equal("(1, 0.5, 0)", At("load").position.ToString());
		}
	}

	[Theory]
	[InlineData("jugarpista4", 5)]
	[InlineData("jugarpista2", 7)]
	[InlineData("jugarminerva", 9)]
	public void TrackButtonShowsTheTrackAndLoadsIt(string script, int level) {
		// A held touch and a mouse entering are both expected to reach the same action.
		foreach (string command in new[] { "touch Stationary", "mouse enter" }) {
			Host host = new Host(script);
			host.Run(command);
			Assert.Equal(level, Application.loadedLevel);
			Assert.Equal("(0.04, 0.04, 0)", At(script).localScale.ToString());
			Assert.Equal("(0.52, 0.52, 0)", At("pista1").localScale.ToString());
			Assert.Equal("(0, 0, 0)", At("atras").localScale.ToString());
		}
	}

	[Fact]
	public void PlayButtonAnimatesTheMainMenuOut() {
		foreach (string command in new[] { "touch Stationary", "mouse enter" }) {
			Host host = new Host("jugar");
			host.Run(command);
			Assert.Equal("(0.04, 0.04, 0)", At("jugar").localScale.ToString());
			Assert.Equal("jugarOut", GameObject.Find("jugar").animation.playing);
			Assert.Equal("creditosOut", GameObject.FindWithTag("creditos").animation.playing);
			Assert.Equal("pistas", GameObject.FindWithTag("pistas").animation.playing);
			Assert.Equal("botonAtras", GameObject.FindWithTag("atras").animation.playing);
			Assert.Equal("(0, 0, 0)", At("atras").localScale.ToString());
		}
	}

	[Fact]
	public void PauseStopsTimeAndSoundAndResumeRestoresThem() {
		Host host = new Host("pausa", "reanudar");
		host.Run("touch Stationary pausa");
		Assert.Equal("(6.39, -2.2, 0)", At("menupausa").position.ToString());
		Assert.Equal(0, Time.timeScale);
		Assert.True(GameObject.Find("Piso").audio.isPaused && GameObject.Find("carro").audio.isPaused);
		host.Run("lift");
		host.Run("touch Stationary reanudar");
		// The pause menu goes from y 2.2 to -2.2 when paused and back to 2.2 on resume.
		Assert.Equal("(6.39, 2.2, 0)", At("menupausa").position.ToString());
		Assert.Equal(1, Time.timeScale);
		Assert.True(GameObject.Find("Piso").audio.isPlaying && GameObject.Find("carro").audio.isPlaying);
	}

	[Fact]
	public void RestoreFindsItsObjectsByTag() {
		Host host = new Host("pausa", "restaurar");
		host.Run("touch Stationary pausa");
		host.Run("touch Stationary restaurar");
		Assert.Equal("(-1, -4, 0)", GameObject.FindWithTag("menupausa").transform.localScale.ToString());
		// The audio playing again on the objects tagged Respawn and Player shows restaurar reached
		// them through their tags.
		Assert.True(GameObject.FindWithTag("Respawn").audio.isPlaying && GameObject.FindWithTag("Player").audio.isPlaying);
		Assert.Equal(1, Time.timeScale);
		host.Run("set Player position 3 1 2");
		host.Run("mouse enter restaurar");
		// A mouse entering restaurar puts the Player back at the origin.
		Assert.Equal("(0, 0, 0)", GameObject.FindWithTag("Player").transform.localPosition.ToString());
	}

	[Fact]
	public void QuitAndExitEndTheGame() {
		new Host("quit").Run("touch Stationary");
		Assert.True(Application.quitRequested);
		Assert.Equal("(0.04, 0.04, 0)", At("quit").localScale.ToString());
		new Host("salir").Run("touch Ended");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void HeldButtonsActWhileHeld() {
		Host host = new Host("GIRO");
		host.Run("touch Stationary");
		host.Run("wait 1");
		host.Run("lift");
		float x = At("GIRO").position.x;
		host.Run("wait 1");
		// GIRO ends near 2.03 after one held second and does not move once the touch is lifted.
		Assert.Equal(2.03f, x, 0.01f);
		Assert.Equal(x, At("GIRO").position.x);
		host = new Host("pisar");
		host.Run("touch Stationary");
		Assert.Equal("(0.04, 0.04, 0)", At("pisar").localScale.ToString());
		host.Run("lift");
		Assert.Equal("(0, 0, 0)", At("pisar").localScale.ToString());
		// Scaled to nothing, it is still touched through its pixel inset.
		host.Run("touch Stationary");
		// With localScale 0, HitTest's width and height are 0. The hit area is then only
		// pixelInset's width and height, starting at left = position.x × 800 + inset.x.
		Assert.Equal("(0.04, 0.04, 0)", At("pisar").localScale.ToString());
	}

	// Release buttons ignore a held touch, held buttons ignore one that ended or was canceled, and no button
	// acts on a touch on another.
	[Fact]
	public void ButtonsActOnlyOnTheirPhaseAndPlace() {
		foreach (string script in new[] { "PLAY", "menuprincipal", "p", "Continuar", "Instrucciones", "Next", "retry", "salir", "nivel1" }) {
			Host host = new Host(script, "b");
			host.Run("touch Stationary " + script);
			host.Run("touch Ended b");
			host.Run("touch Canceled " + script);
			// b is a held button that ignores Ended, so its touch adds no load or quit of its own,
			// and the message names the script that failed.
			Assert.False(Application.timesLoaded > 0 || Application.quitRequested, script);
		}
		string[] held = { "b", "nivel2", "nivel3", "nivel4", "nivel5", "nivel6", "nivel7", "nivel8", "nivel9", "nivel10", "jugarpista4", "jugarpista2", "jugarminerva", "quit" };
		foreach (string script in held) {
			Host host = new Host(script, "salir");
			host.Run("touch Ended " + script);
			host.Run("touch Canceled " + script);
			// salir acts on release, so a Stationary touch on it must not quit.
			host.Run("touch Stationary salir");
			Assert.False(Application.timesLoaded > 0 || Application.quitRequested, script);
		}
	}
}
