// Stand-in for the Unity engine: its static services, and the host side that loads scenes, runs the
// frames and delivers the player's clicks, keys and contacts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Fixed frames of 1/60 s; time is their sum.
	/// </summary>
	public static class Time
	{
		public static float deltaTime
		{
			get { return 1 / 60f; }
		}

		public static float time { get; internal set; }
	}

	/// <summary>
	/// What the host pressed or scrolled holds for one frame.
	/// </summary>
	public static class Input
	{
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>(), nextKeys = new HashSet<KeyCode>();
		internal static float scroll, nextScroll;

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			return axisName == "Mouse ScrollWheel" ? scroll : 0;
		}
	}

	/// <summary>
	/// Kept in a plain text file in the working directory, key=value a line, read at first use.
	/// </summary>
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				return values ??= File.Exists(file)
					? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
					: new Dictionary<string, int>();
			}
		}

		public static int GetInt(string key)
		{
			return Values.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void DeleteKey(string key)
		{
			Values.Remove(key);
		}

		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value));
		}

		internal static void Forget()
		{
			values = null;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// The named level replaces the current one at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Host.pendingLevel = name;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Records what is drawn with its screen rectangle, clipped by the open groups.
	/// </summary>
	public static class GUI
	{
		internal static readonly List<(Rect screen, string content)> drawn = new List<(Rect, string)>();
		static readonly Stack<(float x, float y, Rect clip)> groups = new Stack<(float, float, Rect)>();

		public static void BeginGroup(Rect position)
		{
			var (x, y, _) = groups.Count > 0 ? groups.Peek() : (0f, 0f, new Rect());
			groups.Push((x + position.x, y + position.y, Clipped(position)));
		}

		public static void EndGroup()
		{
			groups.Pop();
		}

		public static void Box(Rect position, Texture image)
		{
			drawn.Add((Clipped(position), image ? image.name : ""));
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			drawn.Add((Clipped(position), text));
		}

		static Rect Clipped(Rect position)
		{
			if (groups.Count == 0)
				return position;
			var (x, y, clip) = groups.Peek();
			float left = Math.Max(x + position.x, clip.x), top = Math.Max(y + position.y, clip.y);
			float right = Math.Min(x + position.x + position.width, clip.x + clip.width);
			float bottom = Math.Min(y + position.y + position.height, clip.y + clip.height);
			return new Rect(left, top, Math.Max(0, right - left), Math.Max(0, bottom - top));
		}
	}

	/// <summary>
	/// The host side: levels built by the builders registered under their names, the frame loop,
	/// and the player's clicks, keys, wheel and contacts.
	/// </summary>
	public static class Host
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<GameObject> destroying = new List<GameObject>();
		internal static string pendingLevel;
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, float resumeAt)> waiting = new List<(MonoBehaviour, IEnumerator, float)>();
		static int frameCount;

		public static IReadOnlyList<GameObject> objects
		{
			get { return scene; }
		}

		/// <summary>
		/// What OnGUI drew in the last frame.
		/// </summary>
		public static IReadOnlyList<(Rect screen, string content)> drawn
		{
			get { return GUI.drawn; }
		}

		public static void RegisterLevel(string name, Action build)
		{
			levels[name] = build;
		}

		/// <summary>
		/// The current scene's objects go and the named level is built at once.
		/// </summary>
		public static void LoadLevel(string name)
		{
			foreach (var gameObject in scene.ToList())
				Remove(gameObject);
			Application.loadedLevelName = name;
			levels[name]();
		}

		/// <summary>
		/// A prefab is a GameObject kept out of the scene.
		/// </summary>
		public static GameObject Prefab(string name)
		{
			var prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		/// <summary>
		/// Sets a field as the editor's inspector does, a private [SerializeField] one too.
		/// </summary>
		public static void SetField(Object target, string field, object value)
		{
			target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
		}

		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(gameObject => gameObject.name == name);
		}

		/// <summary>
		/// The key is down in the next frame.
		/// </summary>
		public static void Press(KeyCode key)
		{
			Input.nextKeys.Add(key);
		}

		public static void Scroll(float amount)
		{
			Input.nextScroll = amount;
		}

		public static void Click(GameObject target)
		{
			Send(target, "OnMouseDown");
		}

		public static void Touch(GameObject target, Collider other)
		{
			Send(target, "OnTriggerEnter", other);
		}

		/// <summary>
		/// Start once before the first Update, Update, physics, coroutines whose wait is over,
		/// OnGUI; then the destroyed objects go and a level asked for is loaded.
		/// </summary>
		public static void Frame()
		{
			Time.time = ++frameCount / 60f;
			(Input.keys, Input.nextKeys) = (Input.nextKeys, new HashSet<KeyCode>());
			(Input.scroll, Input.nextScroll) = (Input.nextScroll, 0);
			var behaviours = scene.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
			foreach (var behaviour in behaviours.Where(behaviour => !behaviour.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (var behaviour in behaviours)
				Call(behaviour, "Update");
			foreach (var body in scene.Select(gameObject => gameObject.GetComponent<Rigidbody>()).Where(body => body).ToList())
			{
				if (body.useGravity)
					body.velocity = body.velocity + new Vector3(0, -9.81f, 0) * Time.deltaTime;
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			}
			var due = waiting.Where(wait => Time.time >= wait.resumeAt).ToList();
			waiting.RemoveAll(wait => Time.time >= wait.resumeAt);
			foreach (var (owner, routine, _) in due.Where(wait => wait.owner))
				Resume(owner, routine);
			GUI.drawn.Clear();
			foreach (var behaviour in behaviours)
				Call(behaviour, "OnGUI");
			foreach (var gameObject in destroying)
				Remove(gameObject);
			destroying.Clear();
			var level = pendingLevel;
			pendingLevel = null;
			if (level != null)
				LoadLevel(level);
		}

		/// <summary>
		/// A fresh start: no scene, no levels, time 0, nothing pressed, PlayerPrefs read again.
		/// </summary>
		public static void Reset()
		{
			scene.Clear();
			destroying.Clear();
			levels.Clear();
			waiting.Clear();
			pendingLevel = null;
			frameCount = 0;
			Time.time = 0;
			Input.keys.Clear();
			Input.nextKeys.Clear();
			Input.scroll = Input.nextScroll = 0;
			GUI.drawn.Clear();
			PlayerPrefs.Forget();
			Application.loadedLevelName = null;
		}

		internal static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		static void Remove(GameObject gameObject)
		{
			scene.Remove(gameObject);
			gameObject.destroyed = true;
			foreach (var component in gameObject.components)
				component.destroyed = true;
		}

		static void Send(GameObject target, string message, params object[] arguments)
		{
			foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToList())
				Call(behaviour, message, arguments);
		}

		static void Call(MonoBehaviour behaviour, string message, params object[] arguments)
		{
			behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}
}
