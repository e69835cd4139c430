/*
 * Stand-in for the Unity engine, not the engine itself: objects, components and scripts with the
 * engine's null rule and life cycle, and the engine player's side (Engine) that the host drives:
 * scenes, frames, coroutines, Invoke, keys and trigger contacts. Only what the game, the host and
 * the tests call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// The engine's null rule: a destroyed object equals null and is false.
		public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;
		public static bool operator ==(Object a, Object b) => a || b ? ReferenceEquals(a, b) : true;
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object obj) => base.Equals(obj);
		public override int GetHashCode() => base.GetHashCode();

		public static T[] FindObjectsOfType<T>() => Engine.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
		public static void DestroyImmediate(Object obj) => Engine.Destroy((GameObject)obj);
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			active = value;
			Engine.Sync();
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Engine.Sync();
			return component;
		}

		public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		List<Transform> children = new List<Transform>();
		public Vector3 position;

		// Null moves the object to the scene's root.
		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Transform GetChild(int index) => children[index];
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, enabledNow, started;

		public static void print(object message) => Debug.Log(message);
		public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
		public void StartCoroutine(string methodName) => Engine.Run(this, (IEnumerator)Engine.Call(this, methodName));
		public void StopAllCoroutines() => Engine.routines.RemoveAll(r => r.owner == this);
		public void Invoke(string methodName, float time) => Engine.invokes.Add(new Engine.Timer { owner = this, method = methodName, time = time });
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	/// <summary>A wait that counts unscaled time, so it ends while timeScale is 0.</summary>
	public class WaitForSecondsRealtime : WaitForSeconds
	{
		public WaitForSecondsRealtime(float seconds) : base(seconds) { }
	}

	public class AsyncOperation
	{
		public float progress;
		public bool isDone;
		internal int scene;
	}

	/// <summary>
	/// The engine player's side, as the host drives it: the scenes in build order, one frame at a
	/// time, a key held for a frame and a trigger contact.
	/// </summary>
	public static class Engine
	{
		internal class Routine { public MonoBehaviour owner; public IEnumerator body; public float wait; public int frame; }
		internal class Timer { public MonoBehaviour owner; public string method; public float time; }

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Routine> routines = new List<Routine>();
		internal static List<Timer> invokes = new List<Timer>();
		static List<(string[] names, Action build)> scenes = new List<(string[], Action)>();
		internal static int loaded, pending = -1;
		internal static AsyncOperation loading;
		internal static KeyCode? key;
		static int frame;
		static bool building;

		/// <summary>Application.Quit was called.</summary>
		public static bool quit;
		public static IEnumerable<GameObject> Objects => objects;

		/// <summary>Registers the next scene in build order under one or more names.</summary>
		public static void AddScene(Action build, params string[] names) => scenes.Add((names, build));

		internal static int SceneIndex(string name)
		{
			int index = scenes.FindIndex(s => s.names.Contains(name));
			return index >= 0 ? index : throw new ArgumentException($"Scene '{name}' is not in the build");
		}

		public static void Press(KeyCode pressed) => key = pressed;

		/// <summary>Delivers OnTriggerEnter(other) to the scripts of target.</summary>
		public static void Touch(GameObject target, Collider other)
		{
			foreach (var script in target.components.OfType<MonoBehaviour>().ToList())
			{
				Call(script, "OnTriggerEnter", other);
			}
		}

		/// <summary>Runs one frame of the given step, then a load that is due.</summary>
		public static void Frame(float step)
		{
			frame++;
			Time.deltaTime = step * Time.timeScale;
			var scripts = objects.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
			foreach (var script in scripts)
			{
				Ready(script);
			}
			foreach (var script in scripts)
			{
				if (Ready(script))
				{
					Call(script, "Update");
				}
			}
			foreach (var routine in routines.ToList())
			{
				if (routines.Contains(routine) && routine.frame != frame && (routine.wait -= routine.body.Current is WaitForSecondsRealtime ? step : Time.deltaTime) <= 1e-4f)
				{
					Step(routine);
				}
			}
			foreach (var timer in invokes.ToList())
			{
				if (invokes.Contains(timer) && (timer.time -= Time.deltaTime) <= 1e-4f)
				{
					invokes.Remove(timer);
					Call(timer.owner, timer.method);
				}
			}
			if (loading != null && (loading.progress += 0.25f) >= 1)
			{
				loading.isDone = true;
				pending = loading.scene;
			}
			key = null;
			if (pending >= 0)
			{
				Load();
			}
		}

		static bool Ready(MonoBehaviour script)
		{
			if (!script.enabledNow || script.destroyed)
			{
				return false;
			}
			if (!script.started)
			{
				script.started = true;
				Call(script, "Start");
			}
			return true;
		}

		static void Load()
		{
			foreach (var g in objects.Where(g => g.transform.parent is null).ToList())
			{
				Destroy(g);
			}
			loaded = pending;
			pending = -1;
			loading = null;
			Console.WriteLine($"Loading scene {scenes[loaded].names[0]}");
			building = true;
			scenes[loaded].build();
			building = false;
			Sync();
		}

		internal static void Destroy(GameObject g)
		{
			foreach (Transform child in g.transform)
			{
				Destroy(child.gameObject);
			}
			g.destroyed = true;
			g.components.ForEach(c => c.destroyed = true);
			objects.Remove(g);
			routines.RemoveAll(r => r.owner.destroyed);
			invokes.RemoveAll(t => t.owner.destroyed);
		}

		/// <summary>
		/// Brings each script in step with its object: Awake (the first time) and OnEnable when it
		/// becomes active, its coroutines stopped when it becomes inactive.
		/// </summary>
		internal static void Sync()
		{
			if (building)
			{
				return;
			}
			foreach (var script in objects.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList())
			{
				bool active = script.gameObject.activeInHierarchy;
				if (active && !script.enabledNow)
				{
					script.enabledNow = true;
					if (!script.awoken)
					{
						script.awoken = true;
						Call(script, "Awake");
					}
					Call(script, "OnEnable");
				}
				else if (!active && script.enabledNow)
				{
					script.enabledNow = false;
					routines.RemoveAll(r => r.owner == script);
				}
			}
		}

		internal static void Run(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Step(routine);
		}

		static void Step(Routine routine)
		{
			routine.frame = frame;
			if (!routine.body.MoveNext())
			{
				routines.Remove(routine);
				return;
			}
			routine.wait = routine.body.Current is WaitForSeconds w ? w.seconds : 0;
		}

		internal static object Call(MonoBehaviour script, string method, params object[] args)
		{
			var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return found?.Invoke(script, found.GetParameters().Length == 0 ? null : args);
		}
	}
}
