// The example host's scenes: each builds its objects as the scene file would, with their names,
// tags, places and sizes, and the inspector fields filled (art and sound are blank placeholders).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
	/// <summary>The build list; the race level "Level-01" is every index that has no scene of its own.</summary>
	static readonly Dictionary<string, int> buildList = new Dictionary<string, int>
	{
		{ "menu", 0 }, { "showroom", 1 }, { "select", 2 }, { "select1", 3 }, { "garage", 4 }, { "garage1", 5 },
		{ "Level-01", 6 }, { "customizer", 34 }, { "reset", 35 },
	};

	public static int IndexOf(string name)
	{
		int index;
		if (!buildList.TryGetValue(name, out index)) throw new ArgumentException("no scene named " + name + "; scenes: " + string.Join(", ", buildList.Keys));
		return index;
	}

	public static void Build(int index)
	{
		switch (index)
		{
			case 0: Menu(); break;
			case 1: Showroom(); break;
			case 2: Select<CharacterSelect>(); break;
			case 3: Select<CharacterSelect1>(); break;
			case 4: Garage<change_Car>(); break;
			case 5: Garage<change_Car1>(); break;
			case 34: Customizer(); break;
			case 35: Make("DeleteAllPrefs", 0, 0, 0).AddComponent<DeleteAllPrefs>(); break;
			default: Race(); break;
		}
	}

	static GameObject Make(string name, float x, float y, float z, float width = 1, float height = 1, float depth = 1)
	{
		GameObject made = new GameObject(name);
		made.transform.position = new Vector3(x, y, z);
		made.transform.localScale = new Vector3(width, height, depth);
		return made;
	}

	static Renderer Paint(GameObject target, string material)
	{
		Renderer renderer = target.AddComponent<Renderer>();
		renderer.material = new Material(material);
		return renderer;
	}

	static void MainCamera(string name, float x, float y, float z)
	{
		GameObject camera = Make(name, x, y, z);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
	}

	static Texture[] Placeholders(string name, int count)
	{
		return Enumerable.Range(1, count).Select(i => (Texture)new Texture2D(name + i)).ToArray();
	}

	/// <summary>Fills a script's inspector fields by name, as a scene file does.</summary>
	static void Fill(Component target, params (string field, object value)[] fields)
	{
		foreach (var (field, value) in fields)
			target.GetType().GetField(field).SetValue(target, value);
	}

	static void Showroom()
	{
		string[] stats = { "TopSpeed", "Acceleration", "Handling", "STRENGTH", "WEIGHT", "NITRO" };
		for (int i = 0; i < stats.Length; i++)
		{
			Make("Cube_" + stats[i], 3, 2 - 0.4f * i, 0, 1, 0.2f, 0.2f).AddComponent<CarParameters>().obj = 0;
			GameObject text = Make("Text_" + stats[i] + "value", 2, 2 - 0.4f * i, 0);
			text.AddComponent<TextMesh>();
			text.AddComponent<CarParameters>().obj = 1;
		}
		Make("Turntable", 0, 0, 0, 4, 0.2f, 4).AddComponent<ObjRotate>();
		GameObject showCar = Make("ShowCar", 0, 0.6f, 0, 2, 1, 4);
		Paint(showCar, "CarBody");
		CarPaint paint = showCar.AddComponent<CarPaint>();
		paint.paintA = new Texture2D("paintA");
		paint.paintB = new Texture2D("paintB");
		paint.paintC = new Texture2D("paintC");
		Transform[] cars = new Transform[8];
		for (int i = 0; i < cars.Length; i++)
		{
			cars[i] = Engine.Asset(Make("Car" + i, 0, 0, 0, 2, 1, 4)).transform;
			Paint(cars[i].gameObject, "Car" + i + "Body");
		}
		Fill(Make("DisplaySpot", -5, 0.6f, 0).AddComponent<Exhibition>(), cars.Select((car, i) => ("car0" + i, (object)car)).ToArray());
	}

	/// <summary>
	/// The camera looks along z at eighteen pictures in three rows of six: PlayerN's centre is at
	/// screen point 105 + 150 × ((N - 1) % 6), 120 + 200 × ((N - 1) / 6).
	/// </summary>
	static void Select<T>() where T : MonoBehaviour, new()
	{
		MainCamera("Main Camera", 0, 0, -10);
		for (int n = 1; n <= 18; n++)
			Make("Player" + n, -3.75f + 1.5f * ((n - 1) % 6), 2 - 2 * ((n - 1) / 6), 0, 1.2f, 1.6f, 0.1f).AddComponent<Collider>();
		Make("CharacterSelect", 0, 0, 0).AddComponent<T>();
	}

	/// <summary>
	/// "Level-01": the eighteen cars at the start, heading along z, each with its camera behind it,
	/// and an obstacle across the straight ahead.
	/// </summary>
	static void Race()
	{
		for (int n = 1; n <= 18; n++)
		{
			GameObject car = Make("Player" + n, 0, 0.5f, 0, 2, 1, 4);
			car.AddComponent<DriftScore>();
			car.AddComponent<CarControl>();
			car.AddComponent<CarSound>();
			car.AddComponent<check_Collider>();
			car.AddComponent<Collider>();
			car.AddComponent<AudioSource>().clip = new AudioClip("motor");
			MainCamera("Camera" + n, 0, 3, -8);
		}
		GameObject obstacle = Make("Obstacle", 0, 0.5f, 30, 30, 2, 2);
		obstacle.tag = "obstacle";
		obstacle.AddComponent<Collider>().isTrigger = true;
		Make("CharacterSpawner", 0, 0, 0).AddComponent<CharacterSpawner>();
		Make("Leaderboard", 0, 0, 0).AddComponent<startSceneonGame>().customSkin = new GUISkin { name = "leaderboardSkin" };
		GameObject music = Make("Music", 0, 0, 0);
		music.AddComponent<AudioSource>().clip = new AudioClip("arkases");
		restart buttons = music.AddComponent<restart>();
		buttons.restartstyle = new GUIStyle { name = "restartstyle" };
		buttons.soundStyle = new GUIStyle { name = "soundStyle" };
		buttons.sound = new Texture2D("sound");
		buttons.soundmute = new Texture2D("soundmute");
		buttons.arkases = new AudioClip("arkases");
		buttons.motor = new AudioClip("motor");
		// In the camera's view at screen point 880, 300.
		Make("RestartButton", 4, 3.2f, 0, 0.8f, 0.8f, 0.1f).AddComponent<RestartButton>().gameObject.AddComponent<Collider>();
	}

	/// <summary>
	/// The leaderboard's large button, the "Level 1" button, and the three social icons in the
	/// camera's view at screen points 700, 580 (Twitter), 800, 580 (ASK) and 900, 580 (instgram).
	/// </summary>
	static void Menu()
	{
		MainCamera("Main Camera", 0, 0, -10);
		Make("Leaderboard", 0, 0, 0).AddComponent<startScene>().customSkin = new GUISkin { name = "leaderboardSkin" };
		Make("LevelLoadButton", 0, 0, 0).AddComponent<LevelLoadButton>();
		Make("Twitter", 2.2f, -2.6f, 0, 0.8f, 0.8f, 0.1f).AddComponent<Twitter>().gameObject.AddComponent<Collider>();
		Make("ASK", 3.2f, -2.6f, 0, 0.8f, 0.8f, 0.1f).AddComponent<ASK>().gameObject.AddComponent<Collider>();
		Make("instgram", 4.2f, -2.6f, 0, 0.8f, 0.8f, 0.1f).AddComponent<instgram>().gameObject.AddComponent<Collider>();
	}

	/// <summary>The car's body, glass and wheels render with the three materials the screen is given.</summary>
	static void Garage<T>() where T : MonoBehaviour, new()
	{
		Color[] colours =
		{
			new Color(1, 0, 0), new Color(0, 1, 0), new Color(0, 0, 1), new Color(1, 1, 0), new Color(0, 1, 1), new Color(1, 0, 1),
			new Color(1, 1, 1), new Color(0, 0, 0), new Color(0.5f, 0.5f, 0.5f), new Color(1, 0.5f, 0), new Color(0.5f, 0, 0.5f), new Color(1, 0.75f, 0.8f),
		};
		string[] styles = new[] { "board", "button1", "group_box", "exit_button" }
			.Concat(Enumerable.Range(1, 12).Select(i => "color" + i)).Concat(Enumerable.Range(1, 12).Select(i => "Wheel" + i)).ToArray();
		Fill(Make("Garage", 0, 0, 0).AddComponent<T>(),
			("body_Material", Paint(Make("Body", 0, 0.8f, 0, 2, 0.8f, 4), "Body").material),
			("glass_Material", Paint(Make("Glass", 0, 1.4f, -0.2f, 1.8f, 0.5f, 2), "Glass").material),
			("wheel_Material", Paint(Make("Wheels", 0, 0.4f, 0, 2.2f, 0.8f, 3), "Wheels").material),
			("menuSkin", new GUISkin { name = "menuSkin", customStyles = styles.Select(n => new GUIStyle { name = n }).ToArray() }),
			("color", colours),
			("wheels", Placeholders("wheel", 12)));
	}

	static void Customizer()
	{
		Customizer01 screen = Make("Customizer", 0, 0, 0).AddComponent<Customizer01>();
		screen.s1 = new GUISkin { name = "s1" };
		screen.bodymat = Paint(Make("Body", 0, 0.8f, 0, 2, 0.8f, 4), "Body").material;
		screen.wheelmat = Paint(Make("Wheels", 0, 0.4f, 0, 2.2f, 0.8f, 3), "Wheels").material;
		screen.colors = Placeholders("color", 10);
		screen.wheels = Placeholders("wheel", 7);
	}
}
