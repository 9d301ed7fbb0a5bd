// A plain stand-in for the Unity engine, with only what this project calls.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public static implicit operator bool (Object o) { return o != null; }
	}
	public class MonoBehaviour : Object {}
	public class SerializeField : System.Attribute {}
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public class Transform : Object {
		public Vector3 localScale = new Vector3 (1, 1, 1);
	}
	public static class Time {
		public static float time, deltaTime;
	}
	public static class PlayerPrefs {
		static Dictionary<string, object> prefs = new ();
		public static void SetInt (string key, int value) { prefs[key] = value; }
		public static void SetString (string key, string value) { prefs[key] = value; }
		/// <summary>
		/// A missing key throws here, unlike Unity, which returns 0 (or an empty string for
		/// GetString); values are also never saved to disk.
		/// </summary>
		public static int GetInt (string key) { return (int)prefs[key]; }
		public static string GetString (string key) { return (string)prefs[key]; }
	}
	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) { loadedLevelName = name; }
	}
}

namespace UnityEngine.UI {
	public class Text : Object { public string text; }
	public class Image : Object {
		public Transform rectTransform = new Transform ();
		public Transform transform => rectTransform;
	}
}
