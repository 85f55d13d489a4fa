// Stand-in for the Unity engine (not the engine): art and sound are named blank placeholders, and
// nothing is rendered or played; the components keep what the scripts set.
namespace UnityEngine
{
	public class Texture : Object
	{
		public override string ToString() { return name; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(string name) { this.name = name; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;

		public Material(string name) { this.name = name; }

		public void SetTexture(string propertyName, Texture texture)
		{
			if (propertyName == "_MainTex") mainTexture = texture;
		}
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}
}
