using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for scene 0, whose scene file is not here: builds its objects from the
/// scripts themselves, hands each typed command on to the scripts and prints what it changed.
/// </summary>
public static class Scene0
{
	const float frameTime = 1f / 60;
	static readonly string[] tools = { "hairDrier", "comb", "hairDye", "shampoo", "hairStrightner", "Scissor" };
	static readonly string[] engineMessages = { "OnApplicationPause", "OnTriggerStay2D" };
	static Dictionary<string, GameObject> named;
	static List<MonoBehaviour> scripts;
	static Dictionary<string, string> shown;

	/// <summary>
	/// Loads scene 0: builds it, then the engine runs every Awake and every Start.
	/// </summary>
	public static void Load()
	{
		SceneManager.buildScene = Build;
		SceneManager.Load();
		PrintChanges();
	}

	public static void Run(TextReader input)
	{
		Load();
		string line;
		while ((line = input.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			Execute(line);
		}
	}

	/// <summary>
	/// One object a script class, named after it; GoogleMobileAdsDemoScript beside Gameplay and MOVE on
	/// each dragged tool. Each public field gets the object named like the field.
	/// </summary>
	static void Build()
	{
		named = new Dictionary<string, GameObject>();
		scripts = new List<MonoBehaviour>();
		foreach (var type in typeof(Gameplay).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
		{
			var carriers = type == typeof(MOVE) ? tools : new[] { type == typeof(GoogleMobileAdsDemoScript) ? "Gameplay" : type.Name };
			scripts.AddRange(carriers.Select(name => (MonoBehaviour)Object(name).AddComponent(type)));
		}
		foreach (var script in scripts)
		{
			foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.FieldType == typeof(GameObject))
				{
					field.SetValue(script, Object(field.Name));
				}
				else if (field.FieldType == typeof(GameObject[]))
				{
					field.SetValue(script, Enumerable.Range(1, 5).Select(i => Object("Star" + i)).ToArray());
				}
				else if (field.FieldType == typeof(AudioSource) || field.FieldType == typeof(ParticleSystem))
				{
					var carrier = Object(field.Name);
					field.SetValue(script, carrier.GetComponent(field.FieldType) ?? carrier.AddComponent(field.FieldType));
				}
			}
		}
		var gameplay = named["Gameplay"].GetComponent<Gameplay>();
		gameplay.visibility_Comb = gameplay.visibility_Shower = gameplay.visibility_HairDye = 1;
		gameplay.visibility_HairStrightner = gameplay.visibility_Scissor = gameplay.visibilty_magnifier = 1;
		gameplay.visibility_eyebrows = 1;
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		shown = Snapshot();
		Console.WriteLine("scene 0 loaded");
	}

	/// <summary>
	/// The object of that name, made on first use with the parts the scripts read: a Renderer, an
	/// Image, an Animator, and a child "filled" with a child of its own, both with a Renderer.
	/// </summary>
	static GameObject Object(string name)
	{
		if (!named.TryGetValue(name, out var made))
		{
			made = named[name] = new GameObject(name);
			made.AddComponent<Renderer>();
			made.AddComponent<Image>();
			made.AddComponent<Animator>();
			var parent = made.transform;
			foreach (var childName in new[] { "filled", "sprite" })
			{
				var child = new GameObject(childName);
				child.AddComponent<Renderer>();
				child.transform.SetParent(parent);
				parent = child.transform;
			}
		}
		return made;
	}

	/// <summary>
	/// Runs one command: "Object.Method [arg]", "pointer X Y", "touches N" or "frames N [seconds]";
	/// then loads scene 0 again if a script asked for it, and prints what changed.
	/// </summary>
	public static void Execute(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (words.FirstOrDefault())
			{
				case null:
					break;
				case "pointer":
					Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
					break;
				case "touches":
					Input.touchCount = int.Parse(words[1]);
					break;
				case "frames":
					SceneManager.RunFrames(int.Parse(words[1]), words.Length > 2 ? Number(words[2]) : frameTime);
					break;
				default:
					Call(words[0], words.Skip(1).FirstOrDefault());
					break;
			}
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
		}
		SceneManager.LoadIfRequested();
		PrintChanges();
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Calls a public method, or an engine message, on the script of the object that has it, as a
	/// button press or a drag event would.
	/// </summary>
	static void Call(string target, string argument)
	{
		int dot = target.IndexOf('.');
		if (dot < 0)
		{
			Console.WriteLine("unknown command " + target);
			return;
		}
		string objectName = target.Substring(0, dot), methodName = target.Substring(dot + 1);
		if (!named.ContainsKey(objectName))
		{
			Console.WriteLine("no object named " + objectName);
			return;
		}
		var flags = BindingFlags.Instance | BindingFlags.Public | (engineMessages.Contains(methodName) ? BindingFlags.NonPublic : 0);
		var script = scripts.FirstOrDefault(s => s.gameObject == named[objectName] && s.GetType().GetMethod(methodName, flags) != null);
		if (script == null)
		{
			Console.WriteLine("no method " + methodName + " on " + objectName);
			return;
		}
		var method = script.GetType().GetMethod(methodName, flags);
		var arguments = method.GetParameters().Select(p => Argument(p.ParameterType, argument)).ToArray();
		method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
	}

	/// <summary>
	/// A GameObject is given by name, a Collider2D by the tag of the object that entered it, a bool or
	/// number as written.
	/// </summary>
	static object Argument(Type type, string argument)
	{
		if (argument == null)
		{
			throw new ArgumentException("the method takes a " + type.Name);
		}
		if (type == typeof(GameObject))
		{
			return named.TryGetValue(argument, out var gameObject) ? gameObject : throw new ArgumentException("no object named " + argument);
		}
		if (type == typeof(Collider2D))
		{
			return new GameObject("collider") { tag = argument }.AddComponent<Collider2D>();
		}
		return Convert.ChangeType(argument, type, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Each object's state as the lines that tell it, keyed by object path and what the line is about.
	/// </summary>
	static Dictionary<string, string> Snapshot()
	{
		var state = new Dictionary<string, string> { ["volume"] = "volume " + Text(AudioListener.volume) };
		foreach (var gameObject in SceneManager.objects)
		{
			string path = gameObject.name;
			for (var parent = gameObject.transform.parent; parent != null; parent = parent.parent)
			{
				path = parent.gameObject.name + "/" + path;
			}
			var transform = gameObject.transform;
			state[path + " active"] = path + (gameObject.activeSelf ? " shown" : " hidden");
			state[path + " position"] = path + " moved to " + Text(transform.position);
			state[path + " scale"] = path + " scaled to " + Text(transform.localScale);
			state[path + " rotation"] = path + " rotated to " + Text(transform.rotation.eulerAngles.z);
			var image = gameObject.GetComponent<Image>();
			if (image != null)
			{
				var color = image.color;
				state[path + " colour"] = path + " colour (" + string.Join(", ", new[] { color.r, color.g, color.b, color.a }.Select(Text)) + ")";
			}
			var animator = gameObject.GetComponent<Animator>();
			if (animator != null)
			{
				state[path + " animator"] = path + " animator " + (animator.enabled ? "on" : "off");
			}
			var renderer = gameObject.GetComponent<Renderer>();
			if (renderer != null)
			{
				state[path + " sorting"] = path + " sorting order " + renderer.sortingOrder;
			}
		}
		return state;
	}

	static string Text(float number)
	{
		return number.ToString("0.###", CultureInfo.InvariantCulture);
	}

	static string Text(Vector3 vector)
	{
		return "(" + Text(vector.x) + ", " + Text(vector.y) + ", " + Text(vector.z) + ")";
	}

	/// <summary>
	/// Prints a line for each state that differs from the last print, or from the scene as built.
	/// </summary>
	static void PrintChanges()
	{
		var now = Snapshot();
		foreach (var entry in now)
		{
			if (shown.TryGetValue(entry.Key, out string before) && before != entry.Value)
			{
				Console.WriteLine("  " + entry.Value);
			}
		}
		shown = now;
	}
}
