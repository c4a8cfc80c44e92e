// Stand-in for the Unity engine's services that the game's scripts call: time, saved keys, the
// application, the screen, sound, the log, physics contacts and scene loading. Only those members;
// nothing is played or shown.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;

		/// <summary>The frame's step times timeScale.</summary>
		public static float deltaTime { get; internal set; }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> keys = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return keys.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			keys[key] = value;
		}

		public static void DeleteAll()
		{
			keys.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		/// <summary>Set once Quit is asked for: the stand-in does not end the process.</summary>
		public static bool quit;
		/// <summary>The last page OpenURL was asked to open; nothing is opened.</summary>
		public static string openedURL;

		public static void LoadLevel(string name)
		{
			SceneManagement.SceneManager.LoadScene(name);
		}

		public static void Quit()
		{
			quit = true;
			Debug.Log("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
			Debug.Log("Application.OpenURL " + url);
		}
	}

	public enum ScreenOrientation { LandscapeLeft = 3, Landscape = LandscapeLeft }

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AudioListener : Behaviour
	{
		public static bool pause;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public class Collider : Component
	{
	}

	public class Rigidbody : Component
	{
	}

	public class Collision
	{
		public Collision(GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; private set; }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene is changed at the end of the frame.</summary>
		public static void LoadScene(string sceneName)
		{
			Engine.levelToLoad = sceneName;
		}
	}
}
