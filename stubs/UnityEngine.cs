// Stand-in for the Unity engine, not the engine: only the members the scripts call, plus the few
// the host drives it with (marked "host side"). It draws nothing; GUI calls are recorded, and
// physics is a plain overlap test of box colliders. The engine itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Clones a GameObject, with a copy of each of its components, at that place and turn, into
		/// the scene.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name);
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
			{
				Component copy = (Component)component.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			Engine.objects.Add(clone);
			return clone;
		}

		/// <summary>
		/// Takes the object out of the scene at the end of the step.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public Transform transform = new Transform();

		public Camera camera = new Camera();

		public Animation animation = new Animation();

		public Renderer renderer = new Renderer();

		public AudioSource audio = new AudioSource();

		// host side
		public readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		// host side
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public Camera camera { get { return gameObject.camera; } }

		public Animation animation { get { return gameObject.animation; } }

		public Renderer renderer { get { return gameObject.renderer; } }

		public AudioSource audio { get { return gameObject.audio; } }
	}

	public class BoxCollider : Component
	{
		public Vector3 size;
	}

	/// <summary>
	/// The engine sends each message to the most derived method of its name, so these empty ones
	/// only stand where a script has none.
	/// </summary>
	public class MonoBehaviour : Component
	{
		public virtual void Start()
		{
		}

		public virtual void Update()
		{
		}

		public virtual void OnGUI()
		{
		}

		public virtual void OnCollisionEnter(Collision collision)
		{
		}
	}

	public class Transform
	{
		public Vector3 position;

		public Quaternion rotation;

		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 localEulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		/// <summary>
		/// Moves along the object's own axes.
		/// </summary>
		public void Translate(float x, float y, float z)
		{
			Vector3 step = rotation * new Vector3(x, y, z);
			position = new Vector3(position.x + step.x, position.y + step.y, position.z + step.z);
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	/// <summary>
	/// A turn kept as its Euler angles in degrees, applied as the engine does: about z, then x,
	/// then y.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			double ax = rotation.eulerAngles.x * Math.PI / 180;
			double ay = rotation.eulerAngles.y * Math.PI / 180;
			double az = rotation.eulerAngles.z * Math.PI / 180;
			double x1 = Math.Cos(az) * point.x - Math.Sin(az) * point.y;
			double y1 = Math.Sin(az) * point.x + Math.Cos(az) * point.y;
			double y2 = Math.Cos(ax) * y1 - Math.Sin(ax) * point.z;
			double z2 = Math.Sin(ax) * y1 + Math.Cos(ax) * point.z;
			double x3 = Math.Cos(ay) * x1 + Math.Sin(ay) * z2;
			double z3 = Math.Cos(ay) * z2 - Math.Sin(ay) * x1;
			return new Vector3((float)x3, (float)y2, (float)z3);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;

		public static float deltaTime { get { return Engine.frameTime * timeScale; } }
	}

	public static class Screen
	{
		public static int width = 1280;

		public static int height = 720;
	}

	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;

		/// <summary>
		/// Pixels from the bottom-left.
		/// </summary>
		public Vector2 position;

		public Vector2 deltaPosition;
	}

	public static class Input
	{
		// host side: keys held, keys pressed this frame, this frame's touches
		public static readonly HashSet<string> held = new HashSet<string>();

		public static readonly HashSet<string> pressed = new HashSet<string>();

		public static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetKey(string name)
		{
			return held.Contains(name);
		}

		public static bool GetKeyDown(string name)
		{
			return pressed.Contains(name);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return pressed.Contains(key.ToString().ToLowerInvariant());
		}
	}

	/// <summary>
	/// Kept in memory and, where the host names a file, in it as key=value lines: read on first
	/// use, written on each change.
	/// </summary>
	public static class PlayerPrefs
	{
		// host side
		public static string path;

		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (path != null && File.Exists(path))
					{
						foreach (string line in File.ReadAllLines(path))
						{
							string[] pair = line.Split('=');
							values[pair[0]] = int.Parse(pair[1]);
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key)
		{
			int value;
			return Values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}

		static void Save()
		{
			if (path != null)
			{
				File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
			}
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		/// <summary>
		/// The scene is emptied and the level's builder fills it before the next frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			Engine.quit = true;
		}
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();

		public GUIStyle box = new GUIStyle();

		public GUIStyle label = new GUIStyle();
	}

	public class GUIText : Object
	{
		public string text = "";

		public int fontSize;
	}

	/// <summary>
	/// One control drawn in a frame; its rect is in pixels from the top-left.
	/// </summary>
	public class Control
	{
		public string kind;

		public string skin;

		public Rect rect;

		public string text;
	}

	/// <summary>
	/// Draws nothing: each call is recorded as a control of this frame. A button is pressed when
	/// this frame's click point is inside it and no button before it took that click.
	/// </summary>
	public static class GUI
	{
		static readonly GUISkin defaultSkin = new GUISkin { name = "default" };

		static GUISkin current;

		public static GUISkin skin
		{
			get { return current ?? defaultSkin; }
			set { current = value; }
		}

		public static bool Button(Rect position, string text)
		{
			Draw("Button", position, text);
			if (Engine.click == null || !position.Contains(Engine.click.Value))
			{
				return false;
			}
			Engine.click = null;
			return true;
		}

		public static void Box(Rect position, string text)
		{
			Draw("Box", position, text);
		}

		public static void Label(Rect position, string text)
		{
			Draw("Label", position, text);
		}

		static void Draw(string kind, Rect position, string text)
		{
			Engine.controls.Add(new Control { kind = kind, skin = skin.name, rect = position, text = text });
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>
		/// The upper bound is excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}

		public static float value { get { return (float)generator.NextDouble(); } }
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class AudioClip : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Camera
	{
		public float depth;
	}

	public class Animation
	{
		public string playing;

		public void Play(string name)
		{
			playing = name;
		}
	}

	public class Renderer
	{
		public bool enabled = true;
	}

	public class AudioSource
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

	/// <summary>
	/// Host side: the engine's part. It holds the scene and runs its frames.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// The scene builders, by level name.
		/// </summary>
		public static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();

		public static readonly List<GameObject> objects = new List<GameObject>();

		public static float frameTime = 1f / 30f;

		/// <summary>
		/// The click point for the next frame, in pixels from the top-left; a button that takes
		/// it clears it.
		/// </summary>
		public static Vector2? click;

		/// <summary>
		/// The controls drawn in the last frame.
		/// </summary>
		public static List<Control> controls = new List<Control>();

		public static string pendingLevel;

		public static bool quit;

		internal static readonly HashSet<GameObject> destroyed = new HashSet<GameObject>();

		static readonly HashSet<Component> started = new HashSet<Component>();

		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();

		public static void Frame()
		{
			if (pendingLevel != null)
			{
				Application.loadedLevelName = pendingLevel;
				pendingLevel = null;
				objects.Clear();
				destroyed.Clear();
				started.Clear();
				touching.Clear();
				levels[Application.loadedLevelName]();
			}
			foreach (MonoBehaviour script in Scripts())
			{
				if (started.Add(script))
				{
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in Scripts())
			{
				Send(script, "Update");
			}
			RemoveDestroyed();
			Collide();
			RemoveDestroyed();
			controls = new List<Control>();
			foreach (MonoBehaviour script in Scripts())
			{
				GUI.skin = null;
				Send(script, "OnGUI");
			}
			Input.pressed.Clear();
			Input.touches.Clear();
			click = null;
		}

		static List<MonoBehaviour> Scripts()
		{
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		/// <summary>
		/// Calls the most derived method of that name, as the engine does, whether it overrides,
		/// hides or stands beside MonoBehaviour's.
		/// </summary>
		static void Send(MonoBehaviour script, string message, params object[] args)
		{
			for (Type type = script.GetType(); ; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null)
				{
					method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
					return;
				}
			}
		}

		static void RemoveDestroyed()
		{
			objects.RemoveAll(destroyed.Contains);
			destroyed.Clear();
		}

		/// <summary>
		/// Two objects with box colliders touch when their boxes overlap on all three axes; a pair
		/// that touches now and did not in the last frame gets OnCollisionEnter on each script of
		/// both.
		/// </summary>
		static void Collide()
		{
			List<GameObject> solid = objects.Where(o => o.components.OfType<BoxCollider>().Any()).ToList();
			List<Vector3> half = solid.ConvertAll(HalfSize);
			HashSet<(GameObject, GameObject)> now = new HashSet<(GameObject, GameObject)>();
			List<(GameObject, GameObject)> entered = new List<(GameObject, GameObject)>();
			for (int i = 0; i < solid.Count; i++)
			{
				for (int j = i + 1; j < solid.Count; j++)
				{
					Vector3 p = solid[i].transform.position;
					Vector3 q = solid[j].transform.position;
					if (Math.Abs(p.x - q.x) < half[i].x + half[j].x && Math.Abs(p.y - q.y) < half[i].y + half[j].y && Math.Abs(p.z - q.z) < half[i].z + half[j].z)
					{
						now.Add((solid[i], solid[j]));
						if (!touching.Contains((solid[i], solid[j])))
						{
							entered.Add((solid[i], solid[j]));
						}
					}
				}
			}
			touching = now;
			foreach ((GameObject a, GameObject b) in entered)
			{
				foreach (MonoBehaviour script in a.components.OfType<MonoBehaviour>().ToList())
				{
					Send(script, "OnCollisionEnter", new Collision { gameObject = b });
				}
				foreach (MonoBehaviour script in b.components.OfType<MonoBehaviour>().ToList())
				{
					Send(script, "OnCollisionEnter", new Collision { gameObject = a });
				}
			}
		}

		static Vector3 HalfSize(GameObject o)
		{
			Vector3 size = o.components.OfType<BoxCollider>().First().size;
			Vector3 scale = o.transform.localScale;
			Vector3 turned = o.transform.rotation * new Vector3(size.x * scale.x, size.y * scale.y, size.z * scale.z);
			return new Vector3(Math.Abs(turned.x) / 2, Math.Abs(turned.y) / 2, Math.Abs(turned.z) / 2);
		}
	}
}
