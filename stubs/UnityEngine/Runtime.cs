// Stand-in for the Unity engine (not the engine): the player's settings, input, time, screen and
// levels, with just the members that this project's scripts and its example host call.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>The host's scene of that index replaces this one when the frame ends.</summary>
		public static void LoadLevel(int index)
		{
			Debug.Log("LoadLevel " + index);
			Engine.pending = index;
		}

		public static void LoadLevel(string name)
		{
			Debug.Log("LoadLevel \"" + name + "\"");
			Engine.pending = Engine.indexOf(name);
		}

		/// <summary>Prints the address; nothing is opened.</summary>
		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	/// <summary>
	/// Kept in a file of "key=value" lines, so that values outlive the run; each change is written
	/// at once.
	/// </summary>
	public static class PlayerPrefs
	{
		public static string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "unity-stand-in", "PlayerPrefs.txt");
		static string loadedFrom;
		static Dictionary<string, int> values;

		/// <summary>What is saved now, for the host to show.</summary>
		public static IReadOnlyDictionary<string, int> saved
		{
			get
			{
				if (loadedFrom != path)
				{
					values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
					loadedFrom = path;
				}
				return values;
			}
		}

		static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
		}

		/// <summary>0 for a key that was never set.</summary>
		public static int GetInt(string key)
		{
			int value;
			return saved.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			if (saved.ContainsKey(key) && values[key] == value) return;
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			if (saved.Count == 0) return;
			values.Clear();
			Save();
		}
	}

	public static class Screen
	{
		public static int width = 960, height = 640;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		static HashSet<string> held = new HashSet<string>(), down = new HashSet<string>();
		static bool clicked;
		/// <summary>From the screen's bottom left, as in the engine.</summary>
		public static Vector3 mousePosition;

		public static bool GetKeyDown(string name) { return down.Contains(name); }

		public static bool GetKey(string name) { return held.Contains(name); }

		public static bool GetMouseButtonUp(int button) { return button == 0 && clicked; }

		internal static void Set(IEnumerable<string> keys, IEnumerable<string> pressed, Vector3? click)
		{
			held = new HashSet<string>(keys);
			down = new HashSet<string>(pressed);
			clicked = click.HasValue;
			if (clicked) mousePosition = click.Value;
		}
	}
}
