/*
 * Checks the countdown, colour, mouse-over and empty scripts by building a Host, sending it
 * commands and reading back scene objects, PlayerPrefs and printed output. Output captures what a
 * command writes to the console. Its text therefore shows what scripts print and any error the
 * stub engine reports from a script method or coroutine.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests : SceneTests {
	// Counts down from tiempo; past zero it shows the lose panel every frame after, without error.
	[Fact]
	public void CountdownEndsTheRunAtZero() {
		Host host = new Host("cronometro");
		host.Run("set cronometro tiempo 60");
		host.Run("wait 12.4");
		// 60 - 12.4 = 47.6, which is shown as 48.
		Assert.Equal("48", GameObject.Find("textTime").GetComponent<GUIText>().text);
		host = new Host("cronometro");
		host.Run("set cronometro tiempo 2");
		host.Run("wait 3");
		Assert.Equal("(6.38, -2.32, 0)", At("Perdiste").position.ToString());
		Assert.True(GameObject.Find("TimesUp").renderer.enabled);
		Assert.Equal(0, Time.timeScale);
		Assert.True(GameObject.Find("Piso").audio.isPaused && GameObject.Find("carro").audio.isPaused);
		Assert.Null(GameObject.Find("botonpausa"));
		// Only the echoed command appears, so no script method raised an error, which Engine.Call
		// would have printed.
		Assert.Equal("> wait 1\n", Output(() => host.Run("wait 1")));
	}

	[Fact]
	public void ColoursPingPong() {
		foreach (string script in new[] { "elegido", "superluces" }) {
			Host host = new Host(script);
			host.Run("wait 0.5");
			// (0.5, 0.5, 0, 1) is what Color.Lerp(Color.red, Color.green, 0.5) returns.
			Assert.Equal("(0.5, 0.5, 0, 1)", GameObject.Find(script).renderer.material.color.ToString());
			host.Run("wait 3");
			Assert.Equal(script == "elegido", GameObject.Find(script) == null);
		}
		new Host("sprlucesverde").Run("wait 0.5");
		Assert.Equal("(0.5, 1, 0, 1)", GameObject.Find("sprlucesverde").GetComponent<Light>().color.ToString());
		new Host("color").Run("wait 0.1");
		Assert.Equal("(0, 0, 0, 1)", GameObject.Find("color").GetComponent<GUIText>().material.color.ToString());
	}

	[Fact]
	public void MouseOverTrials() {
		Host host = new Host("prueba");
		host.Run("mouse over");
		Assert.NotNull(GameObject.Find("prueba"));
		host.Run("button Fire2 down");
		host.Run("mouse over");
		Assert.Null(GameObject.Find("prueba"));
		// The score saved in an earlier run is read once, at Awake, and beaten only when the count passes it.
		File.WriteAllText(PlayerPrefs.path, "Player Score=2\n");
		host = new Host("pruebaGUI");
		string printed = Output(() => {
			for (int i = 0; i < 3; i++) host.Run("mouse over");
		});
		Assert.Equal("2 2 3", string.Join(" ", printed.Split('\n').Where(line => int.TryParse(line, out int score))));
		Assert.Equal("2", GameObject.Find("save").GetComponent<GUIText>().text);
		Assert.Equal("3", GameObject.Find("cont").GetComponent<GUIText>().text);
		Assert.Equal(3, PlayerPrefs.GetInt("Player Score"));
	}

	[Fact]
	public void EmptyPartsDoNothing() {
		Host host = new Host("NewBehaviourScript");
		Assert.Equal("> wait 1\n", Output(() => host.Run("wait 1")));
		Assert.Contains("Boundary: not a component", Output(() => new Host("Boundary")));
	}
}
