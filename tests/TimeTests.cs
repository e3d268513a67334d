/*
 * Each test builds a scene from one script through Host, drives it with wait and touch commands,
 * then checks Time.timeScale and the loaded level.
 */
using UnityEngine;
using Xunit;

public class TimeTests : SceneTests {
	[Theory]
	[InlineData("intropuente", 4)]
	[InlineData("intropista3", 6)]
	[InlineData("introminerva", 8)]
	public void IntroRunsTimeAndLoadsItsTrackAfterThreeSeconds(string script, int level) {
		Host host = new Host(script);
		// Zeroed first, so the later assert shows the script restored it.
		Time.timeScale = 0;
		host.Run("wait 2.5");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, Application.timesLoaded);
		// 2.5 plus 0.6 reaches 3.1 seconds, just past the load.
		host.Run("wait 0.6");
		Assert.Equal(level, Application.loadedLevel);
	}

	[Theory]
	[InlineData("tiempointro", 10)]
	[InlineData("tiempominerva", 214)]
	[InlineData("tiempofinalOtero", 244)]
	[InlineData("tiempofinalpuente", 244)]
	[InlineData("tiempoaguilas", 304)]
	public void TimedRunEndsInSceneOneAndPauseDelaysIt(string script, int seconds) {
		Host host = new Host(script, "pausa", "reanudar");
		host.Run("touch Stationary pausa");
		// 400 seconds exceeds the longest timer, 304, so no load proves the pause holds.
		host.Run("wait 400");
		Assert.Equal(0, Application.timesLoaded);
		host.Run("touch Stationary reanudar");
		// For 10 seconds: 9.8 must not load, 10.2 must.
		host.Run("wait " + (seconds - 0.2f));
		Assert.Equal(0, Application.timesLoaded);
		host.Run("wait 0.4");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData("START")]
	[InlineData("tiempo")]
	public void NewSceneRunsTimeAgain(string script) {
		Host host = new Host(script);
		Time.timeScale = 0;
		host.Run("wait 0.1");
		Assert.Equal(1, Time.timeScale);
	}
}
