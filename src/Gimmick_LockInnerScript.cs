/*
 * Opens a lock by using the currently selected inventory item. A tap with the item named "fuse"
 * plays a sound, blocks further input and reports gimmick 1 solved to CameraCutDataScript half a
 * second later. Any other item does nothing, and the back button exits only while the lock is
 * unsolved.
 */
using UnityEngine;

public class Gimmick_LockInnerScript : MonoBehaviour {
	private bool _successFlag;

	private SoundEffectManager _soundEffect;
	
	// Use this for initialization
	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//ギミック用ボタン
	public void OnClickGimmickButton() {
		if (_successFlag) {
			return;
		}
		// The item name is read fresh from GameProcessManager on every tap, so a selection made
		// after opening the gimmick counts.
		if (GameObject.Find ("GameProcessManager").GetComponent<GameProcessManagerScript> ().ReturnCurrentSelectedItemName () == "fuse") {
			//play Sound
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.nsick_doorlock_fuseset);
			//hold Motion
			_successFlag = true;
			//delay: GameClear
			Invoke ("SuccessGimmick", 0.5f);
		}
	}

	//「戻る」用
	public void OnPressBackButton() {
		// Once the fuse is set, back is ignored so the pending success call can complete.
		if (!_successFlag) {
			GameObject.Find ("CameraCutData").GetComponent<CameraCutDataScript> ().OnClick_GimmickBackButton (1);
		}
	}

	//成功時
	private void SuccessGimmick() {
		GameObject.Find ("CameraCutData").GetComponent<CameraCutDataScript> ().OnSuccessGimmick(1);
	}
}
