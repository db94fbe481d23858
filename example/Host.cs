// The console host: it does the engine's part for the game's scenes. It opens a scene, runs
// frames, feeds typed input to the stand-in engine and prints what the player would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Host
{
	/// <summary>
	/// Holds every line passed to Print, even the repeats left off the output.
	/// </summary>
	public readonly List<string> Lines = new List<string>();
	readonly TextWriter output;
	string lastLog;

	/// <summary>
	/// Routes scene loading to Scenes.Build and all engine output through Print, so a Host must
	/// exist before any scene opens.
	/// </summary>
	public Host(TextWriter output)
	{
		this.output = output;
		Engine.SceneLoader = Scenes.Build;
		Engine.Out = Print;
	}

	// Repeated log lines are printed once, as the engine's console collapses them.
	void Print(string line)
	{
		Lines.Add(line);
		// Only an immediate repeat is dropped, since every written line becomes lastLog: log A,
		// log A prints A once, but log A, load x, log A prints it twice.
		if (line.StartsWith("log: ") && line == lastLog) return;
		lastLog = line;
		output.WriteLine(line);
	}

	public void Open(string scene)
	{
		Print("load: " + scene);
		Engine.LoadScene(scene);
	}

	public void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(); }

	static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	public void Run(string line)
	{
		// arg is all words after the command, so load my scene opens "my scene"; the second word
		// is looked up as an object up front for the commands that need a target.
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		string arg = string.Join(" ", w.Skip(1));
		GameObject target = w.Length > 1 ? GameObject.Find(w[1]) : null;
		try
		{
			switch (w[0])
			{
				case "frames": Frames(int.Parse(w[1])); break;
				// Seconds become frames at 60 a second: wait 0.5 runs 30 frames, and wait 0.01
				// rounds 0.6 up to 1.
				case "wait": Frames((int)Math.Round(Number(w[1]) * 60)); break;
				case "key": Input.SetKey(w[1], true); break;
				case "release": Input.SetKey(w[1], false); break;
				// Two frames, so scripts see the key go down in the first and up in the second.
				case "press": Input.SetKey(w[1], true); Frames(1); Input.SetKey(w[1], false); Frames(1); break;
				case "click": Need(target, w[1]); Engine.Frame(() => target.Send("OnMouseDown", new object[0], false)); break;
				case "touch":
					// The touch lands at the centre of the target's GUITexture rect; the phase
					// name ignores case, and an unknown one throws ArgumentException.
					Vector2 at = Need(target, w[1]).guiTexture.GetScreenRect().center;
					Input.touches = new[] { new Touch { position = at, phase = Enum.Parse<TouchPhase>(w[2], true) } };
					Frames(1);
					break;
				case "tilt": Input.acceleration = new Vector3(Number(w[1]), Number(w[2]), Number(w[3])); break;
				// Every word between the first and the last forms the axis name: axis Mouse X 0.5
				// sets "Mouse X" to 0.5.
				case "axis": Input.Axes[string.Join(" ", w[1..^1])] = Number(w[^1]); break;
				case "hit":
					GameObject a = Need(target, w[1]), b = Need(GameObject.Find(w[2]), w[2]);
					Engine.Frame(() =>
					{
						a.Send("OnCollisionEnter", new object[] { new Collision(b) }, false);
						b.Send("OnCollisionEnter", new object[] { new Collision(a) }, false);
					});
					break;
				case "android": Application.platform = RuntimePlatform.Android; break;
				case "show": Show(); break;
				case "find": Find(Need(target, w[1])); break;
				case "static": Static(arg); break;
				case "prefs": foreach (var p in PlayerPrefs.Store) Print("pref: " + p.Key + " = " + Format(p.Value)); break;
				case "load": Open(arg); break;
				case "photon": Photon(w[1], w.Length > 2 ? w[2] : null); break;
				default: Print("unknown command: " + w[0]); break;
			}
		}
		catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is IndexOutOfRangeException || ex is KeyNotFoundException)
		{
			Print("bad command: " + line + " (" + ex.Message + ")");
		}
	}

	static GameObject Need(GameObject g, string name) => g ?? throw new KeyNotFoundException("no active object " + name);

	void Photon(string what, string name)
	{
		switch (what)
		{
			case "open": PhotonNetwork.OtherOpensRoom(name); break;
			case "join": PhotonNetwork.OtherJoins(name); break;
			case "leave": PhotonNetwork.OtherLeaves(name); break;
			case "master": PhotonNetwork.MakeMaster(name); break;
			case "drop": PhotonNetwork.Drop(); break;
			default: throw new ArgumentException("photon open|join|leave|master NAME | drop");
		}
		Frames(1);
	}

	void Show()
	{
		Print("scene: " + Application.loadedLevelName);
		foreach (GameObject g in Engine.Objects.Where(g => g.guiText != null)) Print(g.name + ": " + g.guiText.text);
		foreach (GUI.Drawing d in GUI.drawings) Print("draw: " + d.texture + " " + d.rect + " angle " + d.angle.ToString("0.#", CultureInfo.InvariantCulture));
		Print("tags: " + string.Join(", ", Engine.Objects.GroupBy(g => g.tag).OrderBy(t => t.Key).Select(t => t.Key + " " + t.Count())));
	}

	void Find(GameObject g)
	{
		// Children whose own activeSelf is false are marked (off).
		Print(g.name + ": position " + g.transform.position + " rotation " + g.transform.eulerAngles + " active " + g.activeInHierarchy + " tag " + g.tag
			+ " children [" + string.Join(", ", Enumerable.Range(0, g.transform.childCount).Select(i => g.transform.GetChild(i).name + (g.transform.GetChild(i).gameObject.activeSelf ? "" : " (off)"))) + "]");
		foreach (Component c in g.Components.Where(c => c is MonoBehaviour))
			Print("  " + c.GetType().Name + ": " + string.Join(", ", c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Format(f.GetValue(c)))));
	}

	void Static(string typeName)
	{
		// Tried in the game's assembly, then the engine's, then with the UnityEngine prefix, so
		// static Time reads UnityEngine.Time.
		Type t = typeof(FlyPlane).Assembly.GetType(typeName) ?? typeof(Engine).Assembly.GetType(typeName) ?? typeof(Engine).Assembly.GetType("UnityEngine." + typeName)
			?? throw new ArgumentException("no type " + typeName);
		// Const fields are left out; only the other public static fields print.
		foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral))
			Print(typeName + "." + f.Name + " = " + Format(f.GetValue(null)));
	}

	/// <summary>
	/// Floats keep up to four decimals (0.15 stays 0.15, 2 prints 2), strings are quoted, engine
	/// objects show their name, and other collections only their count, as [3].
	/// </summary>
	static string Format(object v) => v switch
	{
		null => "null",
		UnityEngine.Object o => o == null ? "null" : o.name,
		float f => f.ToString("0.####", CultureInfo.InvariantCulture),
		string s => "\"" + s + "\"",
		ICollection c => "[" + c.Count + "]",
		_ => Convert.ToString(v, CultureInfo.InvariantCulture),
	};
}
