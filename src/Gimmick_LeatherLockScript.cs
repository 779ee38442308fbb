/*
 * Runs a three-dial combination lock. Each tap advances one dial through the values 0 to 7, swaps
 * in the matching sprite, and joins all three values into a string that is compared with the
 * solution. On a match it blocks further input and reports gimmick 3 solved to CameraCutDataScript
 * one second later. While the lock is unsolved, the back button resets the dials and exits through
 * CameraCutDataScript.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gimmick_LeatherLockScript : MonoBehaviour {

	private SoundEffectManager _soundEffect;

	private bool _successFlag;

	private int[] _dialAlphabet;
	private Image[] _buttonSprites;

	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();

		_buttonSprites = new Image[3];
		for (int _count = 0; _count < 3; _count++) {
			_buttonSprites [_count] = GameObject.Find ("btnLeatherboxLock_" + _count).GetComponent<Image> ();
		}
		// Values start at 0 so they agree with the btnLeatherLock_0 sprite that ResetDialAlphabet
		// shows.
		_dialAlphabet = new int[3];
		ResetDialAlphabet ();
	}

	private void ResetDialAlphabet() {
		for (int _count = 0; _count < 3; _count++) {
			_buttonSprites [_count].sprite = 
				Resources.Load ("gimmick_images/gimmick_leatherboxlock/btnLeatherLock_0", typeof(Sprite)) as Sprite;
			_dialAlphabet [_count] = 0;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
	
	//ダイヤルを倒す
	public void OnClickDialButton(int _paramButton) {
		if (_successFlag) {
			return;
		}
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.rouka_leatherbox_dial);

		// The value wraps after 7, so each dial cycles through eight positions, each with its own
		// sprite.
		_dialAlphabet [_paramButton] ++;
		if (_dialAlphabet [_paramButton] >= 8) {
			_dialAlphabet [_paramButton] = 0;
		}

		_buttonSprites [_paramButton].sprite = 
			Resources.Load ("gimmick_images/gimmick_leatherboxlock/btnLeatherLock_" + _dialAlphabet [_paramButton], typeof(Sprite)) as Sprite;

		// Joins the dial values in button order; for example, dials at 5, 6 and 2 give "562".
		string _codeString = string.Empty;
		for (int _loop = 0; _loop < 3; _loop++) {
			_codeString += _dialAlphabet [_loop];
		}

		if (_codeString == "562") {
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.office_timecard_lockopen);
			// The flag is set before the delayed call so that taps during the one-second wait are
			// ignored.
			_successFlag = true;
			Invoke ("SuccessGimmick", 1.0f);
		}
	}


	//「戻る」
	public void OnClickBackButton() {
		// After success the back button does nothing, so the dials keep their solved positions.
		if(!_successFlag) {
			ResetDialAlphabet();
			GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>().OnClick_GimmickBackButton(3);
		}
	}

	//成功時
	private void SuccessGimmick() {
		// The open sound plays when the delay ends, just before control passes to
		// CameraCutDataScript.
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.rouka_leatherbox_open);
		GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>().OnSuccessGimmick(3);
	}


}
