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

	// What the commands print, engine messages included.
	protected static string Output(Host host, params string[] commands) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			foreach (string command in commands) host.Run(command);
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
