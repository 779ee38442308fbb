// What every test shares: the engine stand-in keeps its state in statics, so the tests run one at a
// time, each with empty PlayerPrefs and the English language, and play the scenes as the example
// does.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest {

	protected GameTest () {
		PlayerLoop.SceneBuilder = Scenes.Build;
		PlayerPrefs.DeleteAll();
		Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
	}

	/// <summary>
	/// Starts the game scene as a saved game would: at that cut, holding those items.
	/// </summary>
	protected static void StartGame (int paramCut = 0, params string[] paramItems) {
		PlayerPrefs.SetInt("RESUME_CUT", paramCut);
		for (int slot = 0; slot < paramItems.Length; slot++) {
			PlayerPrefs.SetString("ITEM_SLOT" + slot, paramItems[slot]);
		}
		PlayerLoop.LoadScene("game");
	}

	protected static void Play (params string[] paramLines) {
		foreach (string line in paramLines) {
			Program.Run(line);
		}
	}

	/// <summary>
	/// Presses the same button once for each argument, in order.
	/// </summary>
	protected static void Click (string paramObject, string paramMethod, params object[] paramArguments) {
		foreach (object argument in paramArguments) {
			Play("click " + paramObject + " " + paramMethod + " " + argument);
		}
	}

	/// <summary>
	/// What the lines print, the stand-ins' sounds, ads and banner among it.
	/// </summary>
	protected static string Printed (params string[] paramLines) {
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try {
			Play(paramLines);
		} finally {
			Console.SetOut(console);
		}
		return printed.ToString();
	}

	protected static GameObject Object (string paramName) {
		return PlayerLoop.Objects.First(item => item.name == paramName);
	}

	protected static T Script<T> (string paramName) {
		return Object(paramName).GetComponent<T>();
	}

	protected static int Cut {
		get { return Script<CameraWorkScript>("Main Camera").ReturnCurrentCameraCut(); }
	}

	protected static bool Active (string paramName) {
		return Object(paramName).activeSelf;
	}

	protected static string SpriteOf (string paramName) {
		return Script<Image>(paramName).sprite.name;
	}

	protected static string TextOf (string paramName) {
		return Script<Text>(paramName).text;
	}

	protected static string[] Slots () {
		return Enumerable.Range(0, 6).Select(slot => SpriteOf("BtnItemSlot" + slot).Replace("itembtn_", string.Empty)).ToArray();
	}

	protected static int Flag (int paramFlagNo) {
		return PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION" + paramFlagNo, -1);
	}
}
