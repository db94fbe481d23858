using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Opens a scene in the example host, as the player starts the game, and types commands into it.
public static class Play
{
	public static Host Open(string scene, params string[] commands)
	{
		PlayerPrefs.DeleteAll();
		Input.Reset();
		PhotonNetwork.Reset();
		Time.timeScale = 1;
		Application.platform = RuntimePlatform.WindowsEditor;
		var host = new Host(TextWriter.Null);
		host.Open(scene);
		return host.Type(commands);
	}

	// A mission in English with the f16 chosen, opened as the loading screen opens it.
	public static Host Fly(string scene, params string[] commands)
	{
		Host host = Open("main");
		PlayerPrefs.SetString("DL", "EN");
		PlayerPrefs.SetString("Model", "f16");
		PlayerPrefs.SetFloat("Para", 0.5f);
		return host.Type("load " + scene).Type(commands);
	}

	public static Host Type(this Host host, params string[] commands)
	{
		foreach (string c in commands) host.Run(c);
		return host;
	}

	public static string Text(string name) => GameObject.Find(name).guiText.text;
	public static T Get<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();
	public static int Count(string name) => Engine.Objects.Count(g => g.name == name);
	public static bool Printed(this Host host, string line) => host.Lines.Contains(line);
	public static void NoErrors(Host host) => Assert.DoesNotContain(host.Lines, l => l.StartsWith("error:"));
}
