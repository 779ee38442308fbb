/*
 * Runs a four-digit timecard lock. Each tap advances one digit through 0 to 9, shows its sprite
 * and joins the four digits into a string. It opens only when save flag SAVE_DATA_FLAG_ACTION26
 * equals 1 and the string is "6814"; it then blocks input and, one second later, plays a sound and
 * reports gimmick 4 solved. While unsolved, the back button resets the digits and exits.
 */
using UnityEngine;
using UnityEngine.UI;


public class Gimmick_OfficeTimecardScript : MonoBehaviour {

	private SoundEffectManager _soundEffect;

	private bool _successFlag;

	private int[] _flipNumber;
	private Image[] _buttonSprites;

	// Use this for initialization
	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();

		_buttonSprites = new Image[4];
		for (int _count = 0; _count < 4; _count++) {
			_buttonSprites [_count] = GameObject.Find ("btnTimecard_" + _count).GetComponent<Image> ();
		}
		// Only the first four slots are reset, displayed and checked.
		_flipNumber = new int[10];
		ResetFlipNumber ();
	}
	
	private void ResetFlipNumber() {
		for (int _count = 0; _count < 4; _count++) {
			_buttonSprites [_count].sprite = 
				Resources.Load ("gimmick_images/gimmick_office_timecard/btn_gimmick_timecard_no_0", typeof(Sprite)) as Sprite;
			_flipNumber [_count] = 0;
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
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.mconsole_switch);

		_flipNumber [_paramButton] ++;
		// Each digit cycles 0 to 9 and then back to 0.
		if (_flipNumber [_paramButton] >= 10) {
			_flipNumber [_paramButton] = 0;
		}

		_buttonSprites [_paramButton].sprite = 
			Resources.Load ("gimmick_images/gimmick_office_timecard/btn_gimmick_timecard_no_" + _flipNumber [_paramButton], typeof(Sprite)) as Sprite;

		string _flipNumberString = string.Empty;
		for (int _loop = 0; _loop < 4; _loop++) {
			_flipNumberString += _flipNumber [_loop];
		}

		// The flag is read on every tap, so the code works as soon as the flag is saved, without
		// reopening the gimmick; an unsaved flag reads as -1.
		int _memoHintFlag = PlayerPrefs.GetInt ("SAVE_DATA_FLAG_ACTION26", -1);

		// Both conditions are needed, so the right digits entered before the flag is set do not
		// open the lock.
		if (_memoHintFlag == 1 && _flipNumberString == "6814") {
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.office_timecard_lockopen);
			_successFlag = true;
			Invoke ("SuccessGimmick", 1.0f);
		}
	}

	//成功時
	private void SuccessGimmick() {
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.office_timecard_disk);
		GameObject.Find ("CameraCutData").GetComponent<CameraCutDataScript>().OnSuccessGimmick(4);
	}
	
	//「戻る」
	public void OnClickBackButton() {
		if(!_successFlag) {
			ResetFlipNumber();
			GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>().OnClick_GimmickBackButton(4);
		}
	}
}
