// Stand-in for the Unity engine's player loop (not the engine): the host builds each scene's
// objects and runs frames through it; the scripts get their messages as in the engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The seconds that one frame advances Time by.</summary>
		public const float step = 0.02f;
		/// <summary>The host's: builds the objects of the scene with that build index.</summary>
		public static System.Action<int> build;
		/// <summary>The host's: the build index of the scene with that name.</summary>
		public static System.Func<string, int> indexOf;
		internal static List<GameObject> scene = new List<GameObject>();
		internal static int? pending;
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		public static IReadOnlyList<GameObject> objects { get { return scene; } }

		/// <summary>An asset, such as a prefab: it leaves the scene, and only copies of it join one.</summary>
		public static GameObject Asset(GameObject asset)
		{
			scene.Remove(asset);
			return asset;
		}

		/// <summary>A new run: Time starts again at 0, then the scene loads.</summary>
		public static void Start(int index)
		{
			Time.time = 0;
			Load(index);
		}

		/// <summary>Replaces the scene; once all its objects exist, Awake runs on active objects.</summary>
		static void Load(int index)
		{
			scene = new List<GameObject>();
			touching.Clear();
			GUI.drawn.Clear();
			pending = null;
			Application.loadedLevel = index;
			build(index);
			Awake();
		}

		/// <summary>The components of that type on the scene's active objects.</summary>
		internal static List<T> Active<T>()
		{
			return scene.Where(g => g.active).SelectMany(g => g.components.OfType<T>()).ToList();
		}

		static List<MonoBehaviour> Scripts()
		{
			return Active<MonoBehaviour>();
		}

		static void Awake()
		{
			foreach (MonoBehaviour script in Scripts().Where(s => !s.awoken && s.gameObject.active))
			{
				script.awoken = true;
				script.Send("Awake");
			}
		}

		/// <summary>
		/// One frame with these keys held, of which these went down now, and a click at this screen
		/// point (from the bottom left) or none.
		/// </summary>
		public static void Frame(IEnumerable<string> held, IEnumerable<string> pressed, Vector3? click)
		{
			Input.Set(held, pressed, click);
			Time.deltaTime = step;
			Time.time += step;
			Awake();
			foreach (MonoBehaviour script in Scripts().Where(s => s.enabled && !s.started))
			{
				script.started = true;
				script.Send("Start");
			}
			foreach (MonoBehaviour script in Scripts().Where(s => s.enabled && s.gameObject.active))
				script.Send("Update");
			Triggers();
			if (click.HasValue) MouseDown();
			GUI.drawn.Clear();
			GUI.click = click.HasValue ? new Vector3(click.Value.x, Screen.height - click.Value.y, 0) : (Vector3?)null;
			foreach (MonoBehaviour script in Scripts().Where(s => s.enabled && s.gameObject.active))
			{
				GUI.Reset();
				script.Send("OnGUI");
			}
			if (pending.HasValue) Load(pending.Value);
		}

		static void Send(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
				script.Send(message, args);
		}

		/// <summary>Enter and exit go to both objects when their boxes begin or stop overlapping and either is a trigger.</summary>
		static void Triggers()
		{
			List<Collider> colliders = Active<Collider>();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if ((colliders[i].isTrigger || colliders[j].isTrigger) && colliders[i].Overlaps(colliders[j]))
						now.Add((colliders[i], colliders[j]));
			foreach (var (a, b) in now.Except(touching).ToList())
			{
				Send(a.gameObject, "OnTriggerEnter", b);
				Send(b.gameObject, "OnTriggerEnter", a);
			}
			foreach (var (a, b) in touching.Except(now).ToList())
			{
				Send(a.gameObject, "OnTriggerExit", b);
				Send(b.gameObject, "OnTriggerExit", a);
			}
			touching = now;
		}

		/// <summary>OnMouseDown goes to the object whose collider the main camera's ray meets first.</summary>
		static void MouseDown()
		{
			Camera camera = Camera.main;
			RaycastHit hit;
			if (camera != null && Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit, float.PositiveInfinity))
				Send(hit.collider.gameObject, "OnMouseDown");
		}
	}
}
