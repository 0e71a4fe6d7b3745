// Unity engine stand-in: runs the scripts' frames and invokes, draws nothing and prints what it is told to show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Console;
namespace UnityEngine {
	public record struct Vector3(float x, float y, float z);
	public class Transform { public Vector3 localPosition; }
	public enum KeyCode { Escape }
	public static class Input {
		public static KeyCode? pressed;
		public static bool GetKeyDown(KeyCode key) => pressed == key;
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
	public static class Application {
		public static event Action quitting;
		/// <summary>
		/// This only raises quitting, whereas Unity's Quit also ends the running player.
		/// </summary>
		public static void Quit() => quitting?.Invoke();
	}
	public class GameObject {
		internal static List<GameObject> scene = new();
		internal List<Component> components = new();
		bool active = true;
		public string name;
		public Transform transform = new();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		/// <summary>
		/// This reads only the object's own flag, since there are no parents, whereas Unity also
		/// needs every parent to be active.
		/// </summary>
		public bool activeInHierarchy => active;
		public void SetActive(bool value) => WriteLine($"{name} {((active = value) ? "shown" : "hidden")}");
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public static GameObject Find(string name) => scene.Find(o => o.active && o.name == name);
	}
	public class Component { public GameObject gameObject; }
	public class Behaviour : Component {
		bool on = true;
		public bool enabled { get => on; set => WriteLine($"{gameObject.name} {GetType().Name} {((on = value) ? "on" : "off")}"); }
	}
	public class Animator : Component {
		Dictionary<string, bool> bools = new();
		public bool GetBool(string name) => bools.GetValueOrDefault(name);
		public void SetBool(string name, bool value) => WriteLine($"{gameObject.name} {name}: {bools[name] = value}");
	}
	public class MonoBehaviour : Behaviour {
		static float clock;
		internal static List<(float at, MonoBehaviour script, string method)> invokes = new();
		bool started;
		void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		public void Invoke(string methodName, float time) => invokes.Add((clock + time, this, methodName));
		public static void Frame(float seconds) {
			clock += seconds;
			foreach (var i in invokes.FindAll(i => i.at <= clock)) { invokes.Remove(i); i.script.Call(i.method); }
			foreach (var m in GameObject.scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
				if (m.enabled && m.gameObject.activeInHierarchy) {
					if (!m.started) m.Call("Start");
					m.started = true;
					m.Call("Update");
				}
			Input.pressed = null;
		}
	}
}
namespace UnityEngine.UI {
	public class Button : Behaviour { public Action onClick; }
	public class Image : Behaviour { }
}
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>
		/// This clears the scene and pending invokes at once and returns nothing, whereas Unity
		/// loads in the background and returns an AsyncOperation.
		/// </summary>
		public static void LoadSceneAsync(int sceneBuildIndex) {
			GameObject.scene.Clear();
			MonoBehaviour.invokes.Clear();
			WriteLine($"Scene {sceneBuildIndex} loaded");
		}
	}
}
