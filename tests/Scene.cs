using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a scene as the example does, with PlayerPrefs in a file of its own.</summary>
public abstract class Scene : System.IDisposable
{
	protected Scene()
	{
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "tests-PlayerPrefs-" + System.Guid.NewGuid() + ".txt");
	}

	public void Dispose()
	{
		File.Delete(PlayerPrefs.path);
	}

	protected static GameObject Object(string name)
	{
		return Engine.objects.Single(g => g.name == name);
	}
}
