// Stand-in for the Unity engine (not the engine): the object model of scenes, with just the
// members that this project's scripts and its example host call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>
		/// Copies the object with copies of its components, named "name(Clone)", into the scene at
		/// the given place; returns the same kind of thing that it was given.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.active = source.active;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components.Where(c => !(c is Transform)))
			{
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				MonoBehaviour script = clone as MonoBehaviour;
				if (script != null) script.awoken = script.started = false;
				copy.components.Add(clone);
			}
			if (original is GameObject) return copy;
			return copy.GetComponent(original.GetType());
		}

		/// <summary>The components of that type on active objects, in an array of that type.</summary>
		public static Object[] FindObjectsOfType(System.Type type)
		{
			Component[] found = Engine.Active<Component>().Where(type.IsInstanceOfType).ToArray();
			System.Array array = System.Array.CreateInstance(type, found.Length);
			System.Array.Copy(found, array, found.Length);
			return (Object[])array;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool active = true;
		public readonly Transform transform;

		/// <summary>A new object joins the loaded scene, as in the engine.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(System.Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		/// <summary>By the component's type name.</summary>
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>The stand-in has no parenting, so this sets the object's own flag.</summary>
		public void SetActiveRecursively(bool state)
		{
			active = state;
		}

		/// <summary>The first active object of that name, or null.</summary>
		public static GameObject Find(string name)
		{
			return Engine.scene.FirstOrDefault(g => g.active && g.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Component GetComponent(System.Type type) { return gameObject.GetComponent(type); }

		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		static readonly Dictionary<(System.Type, string), MethodInfo> messages = new Dictionary<(System.Type, string), MethodInfo>();

		public static void print(object message)
		{
			Debug.Log(message);
		}

		/// <summary>Calls the script's method of that name, whatever its access, if it has one.</summary>
		internal void Send(string message, params object[] args)
		{
			MethodInfo method;
			if (!messages.TryGetValue((GetType(), message), out method))
				messages[(GetType(), message)] = method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// As in the engine, a script's exception is logged and the frame goes on.
			try { if (method != null) method.Invoke(this, args); }
			catch (TargetInvocationException e) { Debug.Log(e.InnerException); }
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }

		/// <summary>Turns by these angles in degrees around the object's own axes.</summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}
}
