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

	/// <summary>What the scripts print while the action runs.</summary>
	protected static string Printed(System.Action action)
	{
		TextWriter console = System.Console.Out;
		StringWriter printed = new StringWriter();
		System.Console.SetOut(printed);
		try { action(); }
		finally { System.Console.SetOut(console); }
		return printed.ToString();
	}

	/// <summary>The names of the active objects whose names start so.</summary>
	protected static string[] Active(string prefix)
	{
		return Engine.objects.Where(g => g.active && g.name.StartsWith(prefix)).Select(g => g.name).ToArray();
	}

	protected static GameObject Object(string name)
	{
		return Engine.objects.Single(g => g.name == name);
	}
}
