using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as a first run, through the start's own scene 0: an empty settings file
/// of its own, no reload flag, one finger down. What the stand-ins print is kept in output.
/// </summary>
public abstract class SceneTest : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected SceneTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		Console.SetOut(output);
		Input.touchCount = 0;
		Restart();
	}

	/// <summary>
	/// Starts the game again as a new run would: statics other than the engine's are gone.
	/// </summary>
	protected static void Restart()
	{
		Gameplay.forload = false;
		Scene0.Load();
	}

	protected static void Run(params string[] commands)
	{
		foreach (var command in commands)
		{
			Scene0.Execute(command);
		}
	}

	protected int Printed(string text)
	{
		return Regex.Matches(output.ToString(), Regex.Escape(text)).Count;
	}

	protected static GameObject Find(string name)
	{
		return SceneManager.objects.First(o => o.name == name && o.transform.parent == null);
	}

	protected static Gameplay gameplay => Gameplay.instance;
	protected static Secondscreenplay screen => Secondscreenplay.instance;

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}
}
