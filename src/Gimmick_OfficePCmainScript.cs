/*
 * Runs a three-digit flip counter on an office PC. Each tap advances one digit through 0 to 9,
 * shows its sprite and compares the three joined digits with "743". On a match it blocks input,
 * starts two sounds together and reports gimmick 5 solved one second later. While unsolved, the
 * back button resets the digits to zero and exits.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gimmick_OfficePCmainScript : MonoBehaviour {

	private SoundEffectManager _soundEffect;

	private bool _successFlag;

	private int[] _flipNumber;
	private Image[] _buttonSprites;

	// Use this for initialization
	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();

		_buttonSprites = new Image[3];
		for (int _count = 0; _count < 3; _count++) {
			_buttonSprites [_count] = GameObject.Find ("btnPCmain_" + _count).GetComponent<Image> ();
		}
		_flipNumber = new int[10];
		ResetFlipNumber ();
	}

	private void ResetFlipNumber() {
		for (int _count = 0; _count < 3; _count++) {
			_buttonSprites [_count].sprite = 
				Resources.Load ("gimmick_images/gimimick_office_pcmain/btn_gimmick_pcmain_0", typeof(Sprite)) as Sprite;
			_flipNumber [_count] = 0;
		}
	}

	//ダイヤルを倒す
	public void OnClickDialButton(int _paramButton) {
		if (_successFlag) {
			return;
		}
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.office_pc_keypress);

		_flipNumber [_paramButton] ++;
		// The digit wraps after 9, giving ten positions, each shown by sprites
		// btn_gimmick_pcmain_0 to btn_gimmick_pcmain_9.
		if (_flipNumber [_paramButton] >= 10) {
			_flipNumber [_paramButton] = 0;
		}
		
		_buttonSprites [_paramButton].sprite = 
			Resources.Load ("gimmick_images/gimimick_office_pcmain/btn_gimmick_pcmain_" + _flipNumber [_paramButton], typeof(Sprite)) as Sprite;


		// Digits are joined in button order; digits 7, 4 and 3 give "743".
		string _codeString = string.Empty;
		for (int _loop = 0; _loop < 3; _loop++) {
			_codeString += _flipNumber [_loop];
		}
		
		if (_codeString == "743") {
			// Once this is set, further taps and the back button are ignored until SuccessGimmick
			// reports.
			_successFlag = true;
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.office_pc_beep);
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.office_pc_cassette);
			Invoke ("SuccessGimmick", 1.0f);
		}
	}

	//「戻る」
	public void OnClickBackButton() {
		if(!_successFlag) {
			ResetFlipNumber();
			GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>().OnClick_GimmickBackButton(5);
		}
	}

	//成功時
	private void SuccessGimmick() {
		GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>().OnSuccessGimmick(5);
	}


}
