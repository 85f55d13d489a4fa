// The example host: plays the engine's part around the game's scripts. It loads a scene, runs its
// frames and reads one command a line from standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
	const string usage = "commands: key K | hold K[+K2] S | click X Y | wait S | show";

	public static void Main(string[] args)
	{
		Start(args.Length > 0 ? args[0] : "menu");
		string line;
		while ((line = Console.ReadLine()) != null)
			Run(line);
	}

	/// <summary>Loads the scene of that name or build index and runs its first frame.</summary>
	public static void Start(string scene)
	{
		int index;
		Engine.build = Scenes.Build;
		Engine.indexOf = Scenes.IndexOf;
		Engine.Start(int.TryParse(scene, out index) ? index : Scenes.IndexOf(scene));
		Frames(Engine.step, new string[0], false);
	}

	static void Frames(float seconds, string[] keys, bool press)
	{
		for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / Engine.step)); i++)
			Engine.Frame(keys, press && i == 0 ? keys : new string[0], null);
	}

	/// <summary>Runs one command; a line it cannot read gets the usage line.</summary>
	public static void Run(string line)
	{
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string[] none = new string[0];
		if (word.Length == 0) return;
		try
		{
			// After a key or a click one more frame runs, as the engine's frames go on.
			if (word[0] == "key" && word.Length == 2)
			{
				Frames(Engine.step, new[] { word[1] }, true);
				Frames(Engine.step, none, false);
			}
			else if (word[0] == "hold" && word.Length == 3) Frames(Number(word[2]), word[1].Split('+'), true);
			else if (word[0] == "click" && word.Length == 3)
			{
				Engine.Frame(none, none, new Vector3(Number(word[1]), Screen.height - Number(word[2]), 0));
				Frames(Engine.step, none, false);
			}
			else if (word[0] == "wait" && word.Length == 2) Frames(Number(word[1]), none, false);
			else if (word[0] == "show" && word.Length == 1) Show();
			else Console.WriteLine(usage);
		}
		catch (FormatException)
		{
			Console.WriteLine(usage);
		}
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static void Show()
	{
		foreach (GameObject g in Engine.objects)
		{
			Renderer renderer = g.GetComponent<Renderer>();
			TextMesh text = g.GetComponent<TextMesh>();
			AudioSource audio = g.GetComponent<AudioSource>();
			Console.WriteLine("{0}{1} at {2} angles {3} scale {4}{5}{6}{7}", g.name, g.active ? "" : " (inactive)",
				g.transform.position, g.transform.rotation.eulerAngles, g.transform.localScale,
				renderer == null ? "" : " material " + renderer.material.name + " " + renderer.material.color + " texture " + (renderer.material.mainTexture ?? (object)"none"),
				text == null ? "" : " text \"" + text.text + "\"",
				audio == null ? "" : audio.isPlaying ? " audio playing" : " audio stopped");
		}
		foreach (GUI.Drawn control in GUI.drawn)
			Console.WriteLine("GUI " + control);
		Console.WriteLine("PlayerPrefs " + string.Join(", ", PlayerPrefs.saved.Select(p => p.Key + "=" + p.Value)));
	}
}
