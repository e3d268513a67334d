using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds its scene with the host, as `dotnet run --project example` does, on its own PlayerPrefs file.
public class SceneTests {
	public SceneTests() {
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "PlayerPrefs.tests.txt");
		File.Delete(PlayerPrefs.path);
	}

	protected static Transform At(string name) {
		return GameObject.Find(name).transform;
	}

	// What is printed while it runs, engine messages included.
	protected static string Output(Action run) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			run();
		} finally {
			Console.SetOut(console);
		}
		return output.ToString().Replace("\r", "");
	}
}
