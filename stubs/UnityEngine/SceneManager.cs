// Stand-in for the game engine's scene loading and player loop (UnityEngine.SceneManagement): the
// objects of the loaded scene, the load order (every Awake, then every Start), frames, coroutines and
// delayed Invoke calls. The start hands in the code that builds scene 0, since no scene file is read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		static readonly List<GameObject> loaded = new List<GameObject>();
		static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
		static readonly List<(MonoBehaviour script, string method, float due)> invokes =
			new List<(MonoBehaviour, string, float)>();
		static float time;
		static bool loadRequested;

		/// <summary>
		/// Creates the objects of scene 0 with their scripts and fields set.
		/// </summary>
		public static Action buildScene;

		public static IEnumerable<GameObject> objects => loaded;

		internal static void Add(GameObject gameObject)
		{
			loaded.Add(gameObject);
		}

		static List<MonoBehaviour> Scripts()
		{
			return loaded.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		/// <summary>
		/// The game has the one scene, 0; it is loaded again once the current command is done.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex)
		{
			loadRequested = true;
		}

		/// <summary>
		/// Drops the old scene with its coroutines and pending invokes, builds scene 0, then runs every
		/// Awake and after them every Start. Static fields are kept.
		/// </summary>
		public static void Load()
		{
			loadRequested = false;
			loaded.Clear();
			coroutines.Clear();
			invokes.Clear();
			buildScene();
			var scripts = Scripts();
			scripts.ForEach(script => Send(script, "Awake"));
			scripts.ForEach(script => Send(script, "Start"));
		}

		/// <summary>
		/// Loads scene 0 if a script asked for it since the last load.
		/// </summary>
		public static void LoadIfRequested()
		{
			if (loadRequested)
			{
				Load();
			}
		}

		/// <summary>
		/// Runs frames of the given length: Update of each script whose object is active, then one step
		/// of each running coroutine, then the invokes that have come due.
		/// </summary>
		public static void RunFrames(int count, float frameTime)
		{
			for (int frame = 0; frame < count; frame++)
			{
				Time.deltaTime = frameTime;
				time += frameTime;
				foreach (var script in Scripts().Where(s => s.gameObject.activeSelf))
				{
					Send(script, "Update");
				}
				foreach (var routine in coroutines.ToList())
				{
					if (!routine.MoveNext())
					{
						coroutines.Remove(routine);
					}
				}
				foreach (var due in invokes.Where(i => i.due <= time).ToList())
				{
					invokes.Remove(due);
					Send(due.script, due.method);
				}
			}
		}

		internal static void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				coroutines.Add(routine);
			}
		}

		internal static void Invoke(MonoBehaviour script, string method, float delay)
		{
			invokes.Add((script, method, time + delay));
		}

		static void Send(MonoBehaviour script, string message)
		{
			script.Method(message)?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
