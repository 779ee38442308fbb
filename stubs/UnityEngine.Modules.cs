// Stand-in for the Unity engine's UI, scene and event-system modules (namespaces UnityEngine.UI,
// UnityEngine.SceneManagement and UnityEngine.EventSystems): only the members that the game's
// scripts call. Nothing is drawn; the example reads what the scripts leave in these components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.UI
{
	public class Image : Behaviour {
		public Sprite sprite { get; set; }
		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
	}

	public class Text : Behaviour {
		public string text { get; set; } = string.Empty;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager {
		internal static string Pending;

		/// <summary>
		/// Takes effect at the end of the frame, as in Unity: the scene asked for replaces this one
		/// then.
		/// </summary>
		public static void LoadScene (string paramSceneName) {
			Pending = paramSceneName;
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem {
		public static EventSystem current { get; } = new EventSystem();

		/// <summary>
		/// The names of the scene's full-screen UI objects that lie over the colliders; nothing here
		/// has a layout, so the scene builder names them.
		/// </summary>
		public static readonly HashSet<string> ScreenCovers = new HashSet<string>();

		/// <summary>
		/// A tap lands on the UI while one of the screen covers is active, else on its collider; the
		/// example's clicks press the buttons.
		/// </summary>
		public bool IsPointerOverGameObject () {
			return ScreenCovers.Any(item => GameObject.Find(item) != null);
		}

		public bool IsPointerOverGameObject (int paramPointerId) {
			return IsPointerOverGameObject();
		}
	}
}
