// A plain stand-in for the Unity engine, which is not rebuilt here. It holds only the UnityEngine members that
// the scripts in src/ call, plus the little the host itself does: making objects, calling Awake and Start,
// passing on clicks and hovers (SendMessage), running coroutines, moving time on and loading a level.
// No rendering, sound, input or scene files: whoever hosts the scripts builds each level's objects.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color yellow { get { return new Color (1f, 0.92f, 0.016f, 1f); } }
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color (1f, 1f, 1f, 1f);
	}

	public class AudioClip
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class GameObject
	{
		// The loaded scene's objects, the scripts still waiting for Awake and Start, and the running coroutines.
		static readonly List<GameObject> scene = new List<GameObject> ();
		static readonly List<MonoBehaviour> pending = new List<MonoBehaviour> ();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, float due)> routines = new List<(MonoBehaviour, IEnumerator, float)> ();

		readonly List<Component> components = new List<Component> ();
		public string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			scene.Add (this);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			if (component is MonoBehaviour script)
			{
				pending.Add (script);
			}
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public static GameObject Find (string name)
		{
			return scene.Find (o => o.activeSelf && o.name == name);
		}

		public void SendMessage (string methodName)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour> ().ToArray ())
			{
				Call (script, methodName);
			}
		}

		static void Call (MonoBehaviour script, string methodName)
		{
			MethodInfo method = script.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method?.Invoke (script, null) is IEnumerator routine)
			{
				Resume (script, routine);
			}
		}

		// Runs a coroutine up to its next yield; a WaitForSeconds puts it off until that much time has passed.
		static void Resume (MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext () && scene.Contains (owner.gameObject))
			{
				routines.Add ((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f)));
			}
		}

		// One frame: every new script's Awake, then their Start, then the coroutines that are due.
		internal static void Frame ()
		{
			MonoBehaviour[] starting = pending.ToArray ();
			pending.Clear ();
			foreach (string methodName in new[] { "Awake", "Start" })
			{
				foreach (MonoBehaviour script in starting.Where (s => scene.Contains (s.gameObject)))
				{
					Call (script, methodName);
				}
			}
			var due = routines.Where (r => r.due <= Time.time).ToArray ();
			routines.RemoveAll (r => r.due <= Time.time);
			foreach (var (owner, routine, _) in due.Where (r => scene.Contains (r.owner.gameObject)))
			{
				Resume (owner, routine);
			}
		}

		internal static void Unload ()
		{
			scene.Clear ();
			pending.Clear ();
			routines.Clear ();
		}
	}

	public static class Time
	{
		public static float time { get; private set; }

		// Host call: moves the clock on by that many seconds and runs one frame.
		public static void Advance (float seconds)
		{
			time += seconds;
			GameObject.Frame ();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; } = "";

		// Unloads the current scene: its objects, pending scripts and coroutines are gone; static fields stay.
		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			GameObject.Unload ();
		}
	}
}
