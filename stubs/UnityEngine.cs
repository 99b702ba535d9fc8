// Stand-in for the Unity engine: only what the game's scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal static List<MonoBehaviour> scene = new List<MonoBehaviour> ();

		public static implicit operator bool (Object o)
		{
			return o != null;
		}

		public static T[] FindObjectsOfType<T> () where T : MonoBehaviour
		{
			return scene.OfType<T> ().Where (c => c.gameObject.activeSelf).ToArray ();
		}

		public static Object FindObjectOfType (Type type)
		{
			return FindObjectsOfType<MonoBehaviour> ().FirstOrDefault (type.IsInstanceOfType);
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class GameObject : Object
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new ()
		{
			T component = new T { gameObject = this };
			scene.Add (component);
			// Awake runs even on an inactive object, unlike Unity, which waits until it is active.
			typeof (T).GetMethod ("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
			return component;
		}
	}

	public class Sprite : Object
	{
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Held in memory only, unlike Unity, which saves prefs to disk.
		/// </summary>
		static Dictionary<string, object> store = new Dictionary<string, object> ();

		public static bool HasKey (string key)
		{
			return store.ContainsKey (key);
		}

		public static int GetInt (string key)
		{
			return store.TryGetValue (key, out object value) ? (int)value : 0;
		}

		public static void SetInt (string key, int value)
		{
			store [key] = value;
		}

		public static string GetString (string key)
		{
			return store.TryGetValue (key, out object value) ? (string)value : "";
		}

		public static void SetString (string key, string value)
		{
			store [key] = value;
		}

		public static void DeleteAll ()
		{
			store.Clear ();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Button : MonoBehaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Only logs the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadScene (string sceneName)
		{
			Debug.Log ("Loading scene " + sceneName);
		}
	}
}
