// Plays the Unity player's part for the game's scripts, and no more: it builds the objects of a
// scene, runs Awake, Start and the frames through the engine stand-in's PlayerLoop, and turns
// typed lines into taps, button clicks and waits. At the end of the input it saves PlayerPrefs, as
// Unity does on quit.
//   dotnet run --project example -- [game|ending|title]
//   tap <tag>                            a finger down on the collider with that tag, for one frame
//   click <object> <method> [argument]   a UI button that calls that method of the object's script
//   wait <seconds>                       frames for that much game time
//   show <object>                        whether it is active, its sprite, colour, text and position
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	public static void Main (string[] paramArgs) {
		PlayerLoop.SceneBuilder = Scenes.Build;
		PlayerLoop.LoadScene(paramArgs.Length > 0 ? paramArgs[0] : "game");
		Console.WriteLine("-- scene " + PlayerLoop.SceneName + " --");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string sceneName = PlayerLoop.SceneName;
			try {
				Run(line);
			} catch (Exception exception) {
				Console.WriteLine("error: " + exception.Message);
			}
			if (PlayerLoop.SceneName != sceneName) {
				Console.WriteLine("-- scene " + PlayerLoop.SceneName + " --");
			}
		}
		PlayerPrefs.Save();
	}

	public static void Run (string paramLine) {
		string[] words = paramLine.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length < 2) {
			if (words.Length == 1) {
				Console.WriteLine("use: tap <tag> | click <object> <method> [argument] | wait <seconds> | show <object>");
			}
			return;
		}
		string rest = string.Join(" ", words.Skip(1));
		switch (words[0]) {
			case "tap":
				Collider collider = PlayerLoop.Objects.Select(item => item.GetComponent<Collider>()).FirstOrDefault(item => item != null && item.gameObject.tag == rest);
				if (collider == null) {
					throw new ArgumentException("no collider tagged " + rest);
				}
				Input.Tap(collider);
				PlayerLoop.Frame();
				break;
			case "click":
				Click(words.Skip(1).ToArray());
				break;
			case "wait":
				PlayerLoop.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
				break;
			case "show":
				Show(rest);
				break;
			default:
				throw new ArgumentException("unknown command " + words[0]);
		}
	}

	/// <summary>
	/// The object's name is the longest run of words that names an active object, so that a name
	/// may hold a space ("Main Camera"); the method and its argument follow it.
	/// </summary>
	private static void Click (string[] paramWords) {
		for (int count = paramWords.Length - 1; count > 0; count--) {
			GameObject target = GameObject.Find(string.Join(" ", paramWords.Take(count)));
			if (target == null) {
				continue;
			}
			string methodName = paramWords[count];
			string argument = string.Join(" ", paramWords.Skip(count + 1));
			foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>()) {
				MethodInfo method = script.GetType().GetMethods().FirstOrDefault(item => item.Name == methodName && item.GetParameters().Length == (argument.Length > 0 ? 1 : 0));
				if (method != null) {
					object[] args = argument.Length > 0 ? new[] { Convert.ChangeType(argument, method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) } : null;
					try {
						method.Invoke(script, args);
					} catch (TargetInvocationException exception) {
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
					}
					return;
				}
			}
			throw new ArgumentException(target.name + " has no button method " + methodName);
		}
		throw new ArgumentException("no active object named in " + string.Join(" ", paramWords));
	}

	private static void Show (string paramName) {
		GameObject target = PlayerLoop.Objects.FirstOrDefault(item => item.name == paramName);
		if (target == null) {
			throw new ArgumentException("no object named " + paramName);
		}
		string line = target.name + ": " + (target.activeSelf ? "active" : "inactive");
		Image image = target.GetComponent<Image>();
		if (image != null) {
			line += ", sprite " + (image.sprite == null ? "none" : image.sprite.name) + ", colour " + image.color;
		}
		Text text = target.GetComponent<Text>();
		if (text != null) {
			line += ", text \"" + text.text.Replace("\n", "\\n") + "\"";
		}
		Console.WriteLine(line + ", position " + target.transform.position);
	}
}
