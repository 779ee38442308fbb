// Stand-in for the Unity engine (namespace UnityEngine), not the engine itself: only the members that
// the game's scripts, their missing classes and the example call. Nothing is rendered, there is no
// physics and no sound: a tap names its collider, a sound prints its clip's name, and the art is
// a blank placeholder named by its path. PlayerLoop at the end plays the engine's frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object {
		public string name { get; set; }

		/// <summary>
		/// Only components are destroyed here (the tweens remove themselves); the object loses it
		/// at once, and a destroyed script gets no further calls.
		/// </summary>
		public static void Destroy (Object paramObject) {
			Component component = paramObject as Component;
			if (component != null) {
				component.gameObject.Components.Remove(component);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		/// <summary>
		/// Calls the named method, public or private, once that much game time has passed.
		/// </summary>
		public void Invoke (string paramMethodName, float paramTime) {
			PlayerLoop.AddInvoke(this, paramMethodName, paramTime);
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> Components = new List<Component>();
		private bool _activeSelf = true;

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; private set; }

		/// <summary>
		/// A new object belongs to the scene that is loaded, as in Unity.
		/// </summary>
		public GameObject (string paramName) {
			name = paramName;
			transform = AddComponent<Transform>();
			PlayerLoop.Objects.Add(this);
		}

		public bool activeSelf {
			get { return _activeSelf; }
		}

		public void SetActive (bool paramValue) {
			_activeSelf = paramValue;
		}

		/// <summary>
		/// The active object of that name, or null: an inactive one is not found.
		/// </summary>
		public static GameObject Find (string paramName) {
			return PlayerLoop.Objects.FirstOrDefault(item => item._activeSelf && item.name == paramName);
		}

		public T GetComponent<T> () {
			return Components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T> () {
			return Components.OfType<T>().ToArray();
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent (Type paramType) {
			Component component = (Component)Activator.CreateInstance(paramType, true);
			component.gameObject = this;
			Components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the named method, public or private, on every script of this object, with the
		/// value where the method takes one.
		/// </summary>
		public void SendMessage (string paramMethodName, object paramValue = null) {
			bool received = false;
			foreach (MonoBehaviour script in Components.OfType<MonoBehaviour>().ToList()) {
				received |= PlayerLoop.Call(script, paramMethodName, paramValue);
			}
			if (!received) {
				Debug.Log("SendMessage " + paramMethodName + " has no receiver!");
			}
		}
	}

	public class Transform : Component {
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.Euler(new Vector3(0f, 0f, 0f));
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float paramX, float paramY, float paramZ) {
			x = paramX;
			y = paramY;
			z = paramZ;
		}

		public override string ToString () {
			return FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
		}
	}

	/// <summary>
	/// Keeps the Euler angles it was made from: nothing here turns a rotation into anything else.
	/// </summary>
	public struct Quaternion {
		private Vector3 _eulerAngles;

		public Vector3 eulerAngles {
			get { return _eulerAngles; }
		}

		public static Quaternion Euler (Vector3 paramEuler) {
			Quaternion rotation = new Quaternion();
			rotation._eulerAngles = paramEuler;
			return rotation;
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float paramR, float paramG, float paramB, float paramA = 1f) {
			r = paramR;
			g = paramG;
			b = paramB;
			a = paramA;
		}

		public override string ToString () {
			return FormattableString.Invariant($"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})");
		}
	}

	public class Collider : Component {
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider {
	}

	public class Camera : Behaviour {
		public static Camera main {
			get { return PlayerLoop.Objects.Where(item => item.activeSelf).Select(item => item.GetComponent<Camera>()).FirstOrDefault(camera => camera != null); }
		}

		public Ray ScreenPointToRay (Vector3 paramPosition) {
			return new Ray();
		}
	}

	public struct Ray {
	}

	public struct RaycastHit {
		public Collider collider { get; internal set; }
	}

	public static class Physics {
		/// <summary>
		/// There is no geometry: the ray hits the collider that the tap named, while that collider
		/// is enabled and its object active.
		/// </summary>
		public static bool Raycast (Ray paramRay, out RaycastHit paramHit) {
			paramHit = new RaycastHit();
			Collider tapped = Input.Tapped;
			if (tapped == null || !tapped.enabled || !tapped.gameObject.activeSelf) {
				return false;
			}
			paramHit.collider = tapped;
			return true;
		}
	}

	public struct Touch {
		public int fingerId;
	}

	public static class Input {
		internal static Collider Tapped;

		/// <summary>
		/// A finger goes down over that collider for the next frame only.
		/// </summary>
		public static void Tap (Collider paramCollider) {
			Tapped = paramCollider;
		}

		public static bool GetMouseButtonDown (int paramButton) {
			return paramButton == 0 && Tapped != null;
		}

		public static Vector3 mousePosition {
			get { return new Vector3(0f, 0f, 0f); }
		}

		public static Touch[] touches {
			get { return Tapped == null ? new Touch[0] : new Touch[] { new Touch() }; }
		}
	}

	/// <summary>
	/// Kept in a JSON file, so that a later run reads what an earlier one saved. The file is the one
	/// that the variable PLAYERPREFS_FILE names, else PlayerPrefs.json in the working folder.
	/// </summary>
	public static class PlayerPrefs {
		private static Dictionary<string, object> _values;

		private static string FilePath {
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.json"; }
		}

		private static Dictionary<string, object> Values {
			get {
				if (_values == null) {
					_values = new Dictionary<string, object>();
					if (File.Exists(FilePath)) {
						foreach (JsonProperty property in JsonDocument.Parse(File.ReadAllText(FilePath)).RootElement.EnumerateObject()) {
							_values[property.Name] = property.Value.ValueKind == JsonValueKind.Number ? (object)property.Value.GetInt32() : property.Value.GetString();
						}
					}
				}
				return _values;
			}
		}

		public static int GetInt (string paramKey, int paramDefaultValue = 0) {
			object value;
			return Values.TryGetValue(paramKey, out value) && value is int ? (int)value : paramDefaultValue;
		}

		public static void SetInt (string paramKey, int paramValue) {
			Values[paramKey] = paramValue;
		}

		public static string GetString (string paramKey, string paramDefaultValue = "") {
			object value;
			return Values.TryGetValue(paramKey, out value) && value is string ? (string)value : paramDefaultValue;
		}

		public static void SetString (string paramKey, string paramValue) {
			Values[paramKey] = paramValue;
		}

		public static void Save () {
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}

		public static void DeleteAll () {
			Values.Clear();
		}
	}

	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public static class Resources {
		/// <summary>
		/// The game's art and sound are not here: each load gives a blank placeholder of that type,
		/// named as Unity names an asset, by the last part of its path.
		/// </summary>
		public static Object Load (string paramPath, Type paramType) {
			Object asset = (Object)Activator.CreateInstance(paramType, true);
			asset.name = Path.GetFileName(paramPath);
			return asset;
		}

		public static T Load<T> (string paramPath) where T : Object {
			return (T)Load(paramPath, typeof(T));
		}
	}

	public class AudioSource : Behaviour {
		/// <summary>
		/// There is no speaker: the clip's name is printed.
		/// </summary>
		public void PlayOneShot (AudioClip paramClip) {
			Console.WriteLine("[sound] " + paramClip.name);
		}
	}

	public static class Debug {
		public static void Log (object paramMessage) {
			Console.WriteLine(paramMessage);
		}
	}

	public enum SystemLanguage {
		English,
		Japanese
	}

	public static class Application {
		/// <summary>
		/// Japanese where the environment's LANG starts with "ja", English otherwise.
		/// </summary>
		public static SystemLanguage systemLanguage {
			get { return (Environment.GetEnvironmentVariable("LANG") ?? string.Empty).StartsWith("ja") ? SystemLanguage.Japanese : SystemLanguage.English; }
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Random {
		private static readonly System.Random _random = new System.Random();

		/// <summary>
		/// The upper bound is left out, as in Unity's int overload.
		/// </summary>
		public static int Range (int paramMin, int paramMax) {
			return _random.Next(paramMin, paramMax);
		}
	}

	/// <summary>
	/// The Unity player's frame loop, for the example and the tests: a scene is built by
	/// SceneBuilder, then every script gets Awake, then Start; each frame runs Update on the scripts
	/// of active objects (the tweens among them), then the due Invoke calls, then a pending scene
	/// load. A frame lasts 1/64 s, which adds up exactly.
	/// </summary>
	public static class PlayerLoop {
		public const float FrameTime = 1f / 64f;

		public static Action<string> SceneBuilder;
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static string SceneName { get; private set; }

		private static readonly List<(float due, MonoBehaviour script, string method)> _invokes = new List<(float due, MonoBehaviour script, string method)>();
		private static float _time;

		public static void LoadScene (string paramSceneName) {
			Objects.Clear();
			_invokes.Clear();
			Input.Tapped = null;
			SceneName = paramSceneName;
			SceneBuilder(paramSceneName);
			List<MonoBehaviour> scripts = Objects.SelectMany(item => item.Components.OfType<MonoBehaviour>()).ToList();
			scripts.ForEach(script => Call(script, "Awake", null));
			scripts.ForEach(script => Call(script, "Start", null));
		}

		public static void Frame () {
			_time += FrameTime;
			Time.deltaTime = FrameTime;
			foreach (GameObject gameObject in Objects.ToList()) {
				foreach (MonoBehaviour script in gameObject.Components.OfType<MonoBehaviour>().ToList()) {
					if (gameObject.activeSelf && script.enabled && gameObject.Components.Contains(script)) {
						Call(script, "Update", null);
					}
				}
			}
			foreach (var invoke in _invokes.Where(item => item.due <= _time).OrderBy(item => item.due).ToList()) {
				_invokes.Remove(invoke);
				Call(invoke.script, invoke.method, null);
			}
			Input.Tapped = null;
			if (SceneManager.Pending != null) {
				string sceneName = SceneManager.Pending;
				SceneManager.Pending = null;
				LoadScene(sceneName);
			}
		}

		public static void Wait (float paramSeconds) {
			for (int frame = 0; frame < Math.Ceiling(paramSeconds / FrameTime); frame++) {
				Frame();
			}
		}

		internal static void AddInvoke (MonoBehaviour paramScript, string paramMethodName, float paramTime) {
			_invokes.Add((_time + paramTime, paramScript, paramMethodName));
		}

		/// <summary>
		/// Calls the named method of the script, public or private, with the value where it takes
		/// one; false where the script has none.
		/// </summary>
		internal static bool Call (MonoBehaviour paramScript, string paramMethodName, object paramValue) {
			MethodInfo method = paramScript.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(item => item.Name == paramMethodName && item.GetParameters().Length <= 1);
			if (method == null) {
				return false;
			}
			try {
				method.Invoke(paramScript, method.GetParameters().Length == 1 ? new object[] { paramValue } : null);
			} catch (TargetInvocationException exception) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
			}
			return true;
		}
	}
}
