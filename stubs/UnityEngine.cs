// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine {
	public class Component { public Transform transform = new Transform(); }
	public class MonoBehaviour : Component {
		/// <summary>
		/// Calls the named method on this object only, and a missing name throws. Unity calls it on
		/// every script of the GameObject and only logs an error.
		/// </summary>
		public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null); }
	}
	public class GameObject { public Transform transform = new Transform(); }
	public class Transform { public Vector3 position; }
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}
	// Orthographic, looking down +z, with a square view.
	public class Camera : Component {
		public float orthographicSize = 1;
		public Vector3 WorldToViewportPoint(Vector3 p) { Vector3 c = transform.position; return new Vector3((p.x - c.x) / (2 * orthographicSize) + 0.5f, (p.y - c.y) / (2 * orthographicSize) + 0.5f, p.z - c.z); }
		public Vector3 ViewportToWorldPoint(Vector3 v) { Vector3 c = transform.position; return new Vector3((v.x - 0.5f) * 2 * orthographicSize + c.x, (v.y - 0.5f) * 2 * orthographicSize + c.y, v.z + c.z); }
	}
	public class AudioClip { public string name; }
	public class AudioSource {
		public AudioClip clip;
		public void Play() { Debug.Log("play " + clip.name); }
	}
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
	public static class PlayerPrefs {
		/// <summary>
		/// Values live in memory for the run only, unlike Unity, which saves them to disk.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	}
	public static class Application {
		public static int targetFrameRate;
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; Debug.Log("load " + name); }
	}
	public enum KeyCode { None = 0, Escape = 27 }
	public static class Input {
		public static KeyCode keyDown;
		public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
	}
}

namespace UnityEngine.Advertisements { public class Advertisement { } }
