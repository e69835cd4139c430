/*
 * Stand-in for the Unity engine, not the engine itself: time, scenes, saved settings, keys, audio,
 * math and plain data, with only the members that the game and the host call. What the engine
 * would show or play is printed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static int loadedLevel => Engine.loaded;
		public static void LoadLevel(string name) => LoadLevel(Engine.SceneIndex(name));
		public static void LoadLevel(int index) => Engine.pending = index;
		public static AsyncOperation LoadLevelAsync(string name) => LoadLevelAsync(Engine.SceneIndex(name));
		/// <summary>
		/// Progress grows by 0.25 each frame in this stub, so the scene loads on the fourth frame
		/// after the call. In Unity, progress follows the real load.
		/// </summary>
		public static AsyncOperation LoadLevelAsync(int index) => Engine.loading = new AsyncOperation { scene = index };
		public static void OpenURL(string url) => Debug.Log("Open URL: " + url);

		public static void Quit()
		{
			Debug.Log("Quit");
			Engine.quit = true;
		}
	}

	/// <summary>Values live in memory; Open names the file they are read from and Save writes.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		public static void Open(string path)
		{
			file = path;
			foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
			{
				var parts = line.Split('\t');
				values[parts[1]] = parts[0] == "int" ? int.Parse(parts[2]) : parts[2];
			}
		}

		public static bool HasKey(string key) => values.ContainsKey(key);
		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static string GetString(string key) => values.TryGetValue(key, out var v) && v is string s ? s : "";
		public static void SetString(string key, string value) => values[key] = value;

		public static void Save()
		{
			if (file != null)
			{
				File.WriteAllLines(file, values.Select(kv => (kv.Value is int ? "int\t" : "string\t") + kv.Key + "\t" + kv.Value));
			}
		}
	}

	public enum KeyCode { B, Escape }

	public static class Input
	{
		/// <summary>
		/// In Unity, GetKey stays true for as long as the key is held. Here it is true only in the
		/// one frame after Press, exactly like GetKeyDown.
		/// </summary>
		public static bool GetKey(KeyCode key) => Engine.key == key;
		public static bool GetKeyDown(KeyCode key) => Engine.key == key;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public static class Mathf
	{
		public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
		public static int FloorToInt(float f) => (int)Math.Floor(f);
	}

	public static class Random
	{
		static System.Random generator = new System.Random();
		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public class HideInInspector : Attribute { }

	public class Sprite : Object { }
	public class Material : Object { }
	public class Texture : Object { }
	public class AudioClip : Object { }
	public class Collider : Component { }

	public class Renderer : Component
	{
		public Material material;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool mute, isPlaying;

		public void Play()
		{
			isPlaying = true;
			Debug.Log($"{gameObject.name} plays {clip?.name}");
		}

		public void Pause()
		{
			isPlaying = false;
			Debug.Log($"{gameObject.name} pauses {clip?.name}");
		}

		public void PlayOneShot(AudioClip clip, float volume) => Debug.Log($"{gameObject.name} plays {clip?.name} once");
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) => Debug.Log($"Plays {clip?.name} at {position}");
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Button : Component
	{
		public bool interactable = true;
		public Image image => GetComponent<Image>();
	}

	public class Slider : Component
	{
		public float value;
	}

	public class Scrollbar : Component { }
}
