// Stand-ins for the Unity engine, the Racing Game Kit car and Google Play Games, over one scene kept in memory.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static implicit operator bool(Object o) => o != null;
		/// <summary>
		/// Unlike Unity, which copies the original along with its components, this gives a new
		/// empty GameObject named after it.
		/// </summary>
		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
	}
	public class GameObject : Object {
		public static List<GameObject> scene = new();
		List<Component> components = new();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public GameObject gameObject => this;
		public static GameObject Find(string name) => scene.Find(o => o.name == name);
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		public T AddComponent<T>() where T : Component, new() { T c = new T(); c.gameObject = this; components.Add(c); return c; }
		public void SendMessage(string method, params object[] args) {
			foreach (Component c in components)
				c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args);
		}
	}
	public class Component : Object { public GameObject gameObject; }
	public class MonoBehaviour : Component { public static void print(object message) => Console.WriteLine(message); }
	public class AudioSource : Component { public bool isPlaying = true; public void Pause() => isPlaying = false; }
	public class Collider : Object { }
	public class Collision { public Collider collider; }
	public static class AudioListener { public static float volume; }
	public class GUITexture { public RectangleF pixelInset; public bool HitTest(PointF p) => pixelInset.Contains(p); }
	public enum TouchPhase { Began, Moved }
	public struct Touch { public TouchPhase phase; public PointF position; }
	public static class Input { public static Touch[] touches = new Touch[0]; public static int touchCount => touches.Length; }
	public static class PlayerPrefs {
		static Dictionary<string, int> prefs = new();
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static int GetInt(string key, int defaultValue = 0) => prefs.GetValueOrDefault(key, defaultValue);
	}
	public static class Application {
		public static string loadedLevelName;
		/// <summary>
		/// Only calls OnDestroy and empties the scene; unlike Unity, no objects of the named level
		/// are loaded.
		/// </summary>
		public static void LoadLevel(string name) {
			foreach (GameObject o in GameObject.scene) o.SendMessage("OnDestroy");
			GameObject.scene.Clear();
			loadedLevelName = name;
		}
	}
}

namespace RacingGameKit.RGKCar {
	public class RGKCar_Engine : UnityEngine.Component { public float SpeedAsKM; }
}

namespace RacingGameKit.RGKCar.CarControllers {
	public class RGKCar_C2_MobileFreeDrive : UnityEngine.Component { public float handbrake; }
}

namespace GooglePlayGames {
	public class PlayGamesPlatform {
		public static PlayGamesPlatform Instance = new();
		public Dictionary<string, long> scores = new();
		/// <summary>
		/// Always succeeds at once and ignores silent, where the real call runs a sign-in flow.
		/// </summary>
		public void Authenticate(Action<bool> callback, bool silent) => callback(true);
		public void ReportScore(long score, string board, Action<bool> callback) { scores[board] = score; callback(true); }
	}
}
