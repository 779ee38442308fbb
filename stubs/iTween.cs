// Stand-in for the iTween tweening plug-in: a small working replacement written from its callers in
// this game, not the plug-in. MoveTo, RotateTo and ValueTo run over "time" seconds (1 by default)
// with "easetype" (linear where none is given), call "onupdate" with each value and, on the exact
// target, "oncomplete" on "oncompletetarget" (the tweened object by default), by name through
// SendMessage. Each tween is a component on the object it moves, advanced by the player loop.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType {
		easeOutQuad,
		easeInCubic
	}

	private Hashtable _args;
	private Action<float> _apply;
	private float _elapsed;

	/// <summary>
	/// Pairs of name and value; names match in any case, since the callers write both "easeType"
	/// and "easetype".
	/// </summary>
	public static Hashtable Hash (params object[] paramArgs) {
		Hashtable args = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int index = 0; index + 1 < paramArgs.Length; index += 2) {
			args[paramArgs[index]] = paramArgs[index + 1];
		}
		return args;
	}

	public static void MoveTo (GameObject paramTarget, Hashtable paramArgs) {
		Vector3 from = paramTarget.transform.position;
		Vector3 to = ReadVector(paramArgs, from);
		Launch(paramTarget, paramArgs, fraction => paramTarget.transform.position = Lerp(from, to, fraction));
	}

	/// <summary>
	/// Turns the Euler angles straight to the target; no object here has a parent, so "islocal"
	/// changes nothing.
	/// </summary>
	public static void RotateTo (GameObject paramTarget, Hashtable paramArgs) {
		Vector3 from = paramTarget.transform.rotation.eulerAngles;
		Vector3 to = ReadVector(paramArgs, from);
		Launch(paramTarget, paramArgs, fraction => paramTarget.transform.rotation = Quaternion.Euler(Lerp(from, to, fraction)));
	}

	public static void ValueTo (GameObject paramTarget, Hashtable paramArgs) {
		float from = Convert.ToSingle(paramArgs["from"]);
		float to = Convert.ToSingle(paramArgs["to"]);
		string onUpdate = paramArgs["onupdate"] as string;
		Launch(paramTarget, paramArgs, fraction => {
			if (onUpdate != null) {
				paramTarget.SendMessage(onUpdate, from * (1f - fraction) + to * fraction);
			}
		});
	}

	private static void Launch (GameObject paramTarget, Hashtable paramArgs, Action<float> paramApply) {
		iTween tween = paramTarget.AddComponent<iTween>();
		tween._args = paramArgs;
		tween._apply = paramApply;
	}

	private static Vector3 ReadVector (Hashtable paramArgs, Vector3 paramCurrent) {
		return new Vector3(ReadFloat(paramArgs, "x", paramCurrent.x), ReadFloat(paramArgs, "y", paramCurrent.y), ReadFloat(paramArgs, "z", paramCurrent.z));
	}

	private static float ReadFloat (Hashtable paramArgs, string paramName, float paramDefault) {
		return paramArgs.ContainsKey(paramName) ? Convert.ToSingle(paramArgs[paramName]) : paramDefault;
	}

	/// <summary>
	/// Weighted so that a fraction of 1 gives the target itself, not a value a rounding away.
	/// </summary>
	private static Vector3 Lerp (Vector3 paramFrom, Vector3 paramTo, float paramFraction) {
		return new Vector3(paramFrom.x * (1f - paramFraction) + paramTo.x * paramFraction,
		                   paramFrom.y * (1f - paramFraction) + paramTo.y * paramFraction,
		                   paramFrom.z * (1f - paramFraction) + paramTo.z * paramFraction);
	}

	private static float Ease (object paramEaseType, float paramFraction) {
		if (Equals(paramEaseType, EaseType.easeOutQuad)) {
			return 1f - (1f - paramFraction) * (1f - paramFraction);
		}
		if (Equals(paramEaseType, EaseType.easeInCubic)) {
			return paramFraction * paramFraction * paramFraction;
		}
		return paramFraction;
	}

	void Update () {
		_elapsed += Time.deltaTime;
		float time = ReadFloat(_args, "time", 1f);
		float fraction = _elapsed >= time ? 1f : _elapsed / time;
		_apply(Ease(_args["easetype"], fraction));
		if (fraction < 1f) {
			return;
		}
		Destroy(this);
		string onComplete = _args["oncomplete"] as string;
		if (onComplete != null) {
			((_args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(onComplete);
		}
	}
}
