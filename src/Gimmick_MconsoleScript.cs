/*
 * Six toggle switches form a binary pattern that opens a console. Each tap flips one switch
 * between 0 and 1, updates its sprite, and builds a six-character string of all the states. Once
 * save flag SAVE_DATA_FLAG_ACTION9 equals 1, that string is compared with one of four patterns
 * chosen by the stored FLAG_MIRROR_HINT value. A match blocks input and reports gimmick 0 solved
 * one second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gimmick_MconsoleScript : MonoBehaviour {

	private Image[] _btnImage;
	private int[] _btnNumber;
	private bool _successFlag;

	private SoundEffectManager _soundEffect;

	// Use this for initialization
	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();

		_successFlag = false;
		_btnImage = new Image[6];
		_btnNumber = new int[6];
		for (int _count = 0; _count < 6; _count++) {
			_btnImage [_count] = GameObject.Find ("btn_mcon" + _count).GetComponent<Image>();
			_btnNumber [_count] = 0;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//初期化
	public void ResetGimmick() {
		// The back button clears the switches through this method, which CameraCutDataScript calls;
		// a success leaves them as they are.
		for (int _count = 0; _count < 6; _count ++) {
			_btnImage[_count].sprite = Resources.Load ("gimmick_images/mcon_btn_off_fix", typeof(Sprite)) as Sprite;
			_btnNumber [_count] = 0;
		}
	}

	//ギミック用ボタン
	public void SwitchButton(int _btnArrayNumber) {
		if (_successFlag) {
			return;
		}


		//play sound
		_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.mconsole_switch);

		// The array keeps 0 or 1 per switch, and the sprite is swapped together with it so the
		// picture and the state stay in step.
		if (_btnNumber [_btnArrayNumber] == 0) {
			_btnImage [_btnArrayNumber].sprite = Resources.Load ("gimmick_images/mcon_btn_on", typeof(Sprite)) as Sprite;
			_btnNumber [_btnArrayNumber] = 1;
		} else {
			_btnImage [_btnArrayNumber].sprite = Resources.Load ("gimmick_images/mcon_btn_off_fix", typeof(Sprite)) as Sprite;
			_btnNumber [_btnArrayNumber] = 0;
		}

		// Builds the state in switch order; for example, only switches 1 and 5 turned on gives
		// "010001".
		string _btnArrayString = string.Empty;
		for (int _loop = 0; _loop < 6; _loop ++) {
			_btnArrayString += _btnNumber [_loop];
		}

		//開錠
		int _mirrorFlag = PlayerPrefs.GetInt ("SAVE_DATA_FLAG_ACTION9", -1);
		// The flag read above defaults to -1 when it was never saved, which keeps the pattern
		// check off however the switches are set.
		if (_mirrorFlag == 1) {
			int _loadNumber = PlayerPrefs.GetInt("FLAG_MIRROR_HINT");

			string _targetNumber = string.Empty;

			// A hint value outside 0–3 leaves _targetNumber empty, and a six-character string
			// never equals an empty one.
			switch(_loadNumber) {
				case 0:
					_targetNumber = "010001";
					break;
				case 1:
					_targetNumber = "001011";
					break;
				case 2:
					_targetNumber = "101110";
					break;
				case 3:
					_targetNumber = "110101";
					break;
			}
			if (_btnArrayString == _targetNumber) {
				// Setting the flag first stops later switch taps and the back button during the
				// one-second delay.
				_successFlag = true;
				Invoke("SuccessGimmick",1.0f);
			}
		}
	}


	//成功時
	private void SuccessGimmick() {
		//play sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.mconsole_open);
		//gamemanagerにアクションフラグだしにいく
		GameObject.Find ("CameraCutData").GetComponent<CameraCutDataScript> ().OnSuccessGimmick (0);
	}

	//「戻る」用
	public void OnPressBackButton() {
		if (!_successFlag) {
			GameObject.Find ("CameraCutData").GetComponent<CameraCutDataScript> ().OnClick_GimmickBackButton (0);
		}
	}
}
