/*
 * Runs a keypad lock that takes string keys. Each press appends the key to _passNumber until it
 * holds three characters. Once save flag SAVE_DATA_FLAG_ACTION25 equals 1 and the entry equals
 * "3a5", it blocks input and reports gimmick 2 solved 1.25 seconds later. The back button clears
 * the entry and exits while the lock is unsolved.
 */
using UnityEngine;

public class Gimmick_RoukaLock : MonoBehaviour {

	private bool _successFlag;


	private SoundEffectManager _soundEffect;

	private string _passNumber;
	// Use this for initialization
	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();
		_passNumber = string.Empty;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClickNumberButton(string _codeNumber) {
		if (_successFlag) {
			return;
		}
		//play sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.rouka_kousi_button);

		// Keys after the third are dropped but still play the sound; only the back button empties
		// the entry.
		if(_passNumber.Length < 3) {
			_passNumber += _codeNumber;
		}

		// The hint flag is read on each press and reads -1 when it was never saved.
		int _photoHintFlag = PlayerPrefs.GetInt ("SAVE_DATA_FLAG_ACTION25", -1);

		if (_photoHintFlag == 1 && _passNumber == "3a5") {
			_successFlag = true;
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.rouka_kousi_lockopen);
			// The open sound in SuccessGimmick follows this unlock sound by 1.25 seconds.
			Invoke ("SuccessGimmick", 1.25f);
		}
	}
	//成功時
	private void SuccessGimmick() {
		//play sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.rouka_kousi_open);
		//gamemanagerにアクションフラグだしにいく
		GameObject.Find ("CameraCutData").GetComponent<CameraCutDataScript> ().OnSuccessGimmick (2);
	}
	
	//「戻る」
	public void OnClickBackButton(){
		if (_successFlag) {
			return;
		}
		// Clearing the entry here means the next visit starts from an empty code.
		_passNumber = string.Empty;
		GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>().OnClick_GimmickBackButton(2);
	}
}
