// Stand-in for the game engine's static services (UnityEngine): input, time, saved settings, the
// application, the log, URL escaping and the sound volume. What a device would show is printed as
// one line on standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>
	/// The pointer in screen pixels and the number of fingers down; the start sets both from typed
	/// commands.
	/// </summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static int touchCount;
	}

	public static class Time
	{
		/// <summary>
		/// The length in seconds of the frame being run.
		/// </summary>
		public static float deltaTime { get; internal set; }
	}

	/// <summary>
	/// Settings kept as key=value lines in a plain text file, so they outlast a restart. The file is
	/// named by the environment variable PLAYERPREFS_FILE, else playerprefs.txt in the working folder.
	/// </summary>
	public static class PlayerPrefs
	{
		static string path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
		static string readPath;
		static Dictionary<string, string> values;

		/// <summary>
		/// The file's settings, read once for each file named.
		/// </summary>
		static Dictionary<string, string> Values()
		{
			if (readPath != path)
			{
				readPath = path;
				values = !File.Exists(path) ? new Dictionary<string, string>() : File.ReadAllLines(path)
					.Select(line => line.Split('=', 2)).Where(pair => pair.Length == 2).ToDictionary(pair => pair[0], pair => pair[1]);
			}
			return values;
		}

		/// <summary>
		/// The saved number, or 0 when the key was never saved.
		/// </summary>
		public static int GetInt(string key)
		{
			return Values().TryGetValue(key, out string value) && int.TryParse(value, out int number) ? number : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value.ToString();
			File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Application
	{
		public static int targetFrameRate;

		/// <summary>
		/// The browser or mail client would open the URL.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}

		public static void LoadLevel(int index)
		{
			SceneManager.LoadScene(index);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine("log: " + message);
		}
	}

	public class WWW
	{
		/// <summary>
		/// Escapes a string for a URL, a space becoming '+'.
		/// </summary>
		public static string EscapeURL(string s)
		{
			return WebUtility.UrlEncode(s);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
