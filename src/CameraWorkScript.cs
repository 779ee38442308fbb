/*
 * Drives cut-by-cut camera navigation. A click on a tagged collider passes that tag to
 * doCameraMove, which asks CameraCutDataScript for the next cut from the current cut, the tag and
 * the item selected in GameProcessManagerScript. The new cut then decides the sound, an optional
 * resume save to PlayerPrefs, an optional flag action, and how the view changes: a snap, a 2D
 * display, a tween, a fade out or a gimmick. Awake must read the saved cut before Start places the
 * camera on it. While a 3D tween runs, the two moving flags block input, and the direction buttons
 * return only after both iTween callbacks have cleared them.
 */
using UnityEngine;

public class CameraWorkScript : MonoBehaviour 
{
	private				SoundEffectManager				_soundEffect;
	
    private				GameObject						_camera;

	/// <summary>
	/// Index of the cut now shown; it starts from the saved "RESUME_CUT" value, or 0 when nothing
	/// was saved.
	/// </summary>
	private				int								_currentCameraCut;

	private				CameraCutDataScript				_cameraCutDataScript;
	private				GameProcessManagerScript		_gameProcessManagerScript;

	/// <summary>
	/// Both flags are set together when a 3D tween starts and are cleared separately by
	/// moveToComplete and rotateToComplete.
	/// </summary>
	private				bool							_NowmoveTo;
	private				bool							_NowrotateTo;


	////////////////////////////////////////////////////////////////////////
	////////////////////// MonoBehaviour Methods ///////////////////////////
	////////////////////////////////////////////////////////////////////////

	void Awake(){
		// Awake runs before Start, so the cut is known by the time Start positions the camera.
		int loadedCutNo = PlayerPrefs.GetInt("RESUME_CUT",0);
		_currentCameraCut = loadedCutNo;
		Debug.Log("_loadedCameraCut = " + loadedCutNo);
	}
	// Use this for initialization
	void Start () 
	{
		_soundEffect = GameObject.Find("SoundEffectManager").GetComponent<SoundEffectManager>();
		
		_cameraCutDataScript = GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>();
		_gameProcessManagerScript = GameObject.Find("GameProcessManager").GetComponent<GameProcessManagerScript>();

		_camera = GameObject.Find("Main Camera");
		// On load the camera is placed directly on the resumed cut with no tween.
		_camera.transform.position = _cameraCutDataScript.ReturnCameraPosition(_currentCameraCut);
		_camera.transform.rotation = Quaternion.Euler(_cameraCutDataScript.ReturnCameraEulerAngle(_currentCameraCut));
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Clicks are ignored while a tween is in progress, so the cut cannot advance mid-move.
		if(_NowmoveTo || _NowrotateTo){
			return;
		}

		if(Input.GetMouseButtonDown(0)){
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();

			// The bare IsPointerOverGameObject() call below covers the mouse; this loop checks
			// each touch by finger id, so a tap on UI does not also move the camera.
			bool isTouchedUI = false;
			foreach (var item in Input.touches)
			{
				if(UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject(item.fingerId)){
					isTouchedUI = true;
				}
			}


			// The tag of the collider that was hit is used as the move direction.
			if(Physics.Raycast(ray,out hit) && !UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject() && !isTouchedUI){
				
				Debug.Log(hit.collider.gameObject.tag);

                doCameraMove(hit.collider.gameObject.tag);
				
			}
		}
	}


	////////////////////////////////////////////////////////////////////////
	/////////////////////////// Local Methods //////////////////////////////
	////////////////////////////////////////////////////////////////////////
	public void doCameraMove(string moveDirection){
        // The view state and the timing flag are read before the cut changes, because they
        // describe the cut being left.
        CameraCutDataScript.CutViewState fromCutState = _cameraCutDataScript.ReturnCutViewState(_currentCameraCut);
		bool isShortTime = _cameraCutDataScript.ReturniTweenShortTiming(_currentCameraCut);

		string selectedItemName = _gameProcessManagerScript.ReturnCurrentSelectedItemName();
		_currentCameraCut = _cameraCutDataScript.UpdateCurrentCameraCut(_currentCameraCut, moveDirection, selectedItemName);
		Debug.Log("_currentCameraCut = " + _currentCameraCut + ",Time:" + System.DateTime.Now);
		Debug.Log("_currentSelectedItem = " + selectedItemName + ",Time:" + System.DateTime.Now);
		_soundEffect.PlaySoundEffect(_cameraCutDataScript.ReturnSE(_currentCameraCut));

		// A value of -1 means no save; any other value is stored as the cut that the next Awake
		// resumes from, and it can differ from the current cut.
		if(_cameraCutDataScript.ReturnDoSaveCut(_currentCameraCut) != -1){
			PlayerPrefs.SetInt("RESUME_CUT",_cameraCutDataScript.ReturnDoSaveCut(_currentCameraCut));
		}

		if(_cameraCutDataScript.ReturnFlagActionNo(_currentCameraCut) != -1){
			_gameProcessManagerScript.DO_FLAG_ACTION(_cameraCutDataScript.ReturnFlagActionNo(_currentCameraCut));
		}


		// Coming out of a fade-out into a 3D cut snaps the camera into place; other arrivals at a
		// 3D cut tween in the branch below.
		if(fromCutState == CameraCutDataScript.CutViewState.fadeOut && _cameraCutDataScript.ReturnCutViewState(_currentCameraCut) == CameraCutDataScript.CutViewState.mode3D){
			_camera.transform.position = _cameraCutDataScript.ReturnCameraPosition(_currentCameraCut);
			_camera.transform.rotation = Quaternion.Euler(_cameraCutDataScript.ReturnCameraEulerAngle(_currentCameraCut));
		}else if(_cameraCutDataScript.ReturnCutViewState(_currentCameraCut) == CameraCutDataScript.CutViewState.mode2D){
			_cameraCutDataScript.Display2D_Cut(_currentCameraCut);
		}else{
			if(_cameraCutDataScript.ReturnCutViewState(_currentCameraCut) == CameraCutDataScript.CutViewState.mode3D){
				_cameraCutDataScript.Hide2D_Cut();
				_cameraCutDataScript.HideAllDirectionButtons();
				_NowmoveTo = true;
				_NowrotateTo = true;
				Vector3 movePosition = _cameraCutDataScript.ReturnCameraPosition(_currentCameraCut);
				Vector3 rotatePosition = _cameraCutDataScript.ReturnCameraEulerAngle(_currentCameraCut);

				// The tween lasts 1 second, or 0.1 second when the cut being left is flagged for
				// short timing.
				float iTweenTime = 1f;
				if(isShortTime){
					iTweenTime = 0.1f;
				}

				// oncompletetarget sends the named callback to this GameObject, where
				// moveToComplete clears its flag.
				iTween.MoveTo(gameObject, iTween.Hash("x",movePosition.x 
														,"y",movePosition.y
														,"z",movePosition.z 
														,"easeType"
														,iTween.EaseType.easeOutQuad
														,"time",iTweenTime 
														,"oncomplete","moveToComplete"
														,"oncompletetarget",gameObject));
				
				// islocal makes the target angles apply in local space.
				iTween.RotateTo(gameObject, iTween.Hash("x",rotatePosition.x 
														,"y",rotatePosition.y
														,"z",rotatePosition.z 
														,"islocal",true 
														,"easeType"
														,iTween.EaseType.easeOutQuad
														,"time",iTweenTime 
														,"oncomplete","rotateToComplete"
														,"oncompletetarget",gameObject));

			}else if(_cameraCutDataScript.ReturnCutViewState(_currentCameraCut) == CameraCutDataScript.CutViewState.fadeOut){

				_cameraCutDataScript.DisplayFadeOut(_currentCameraCut);

			}else if(_cameraCutDataScript.ReturnCutViewState(_currentCameraCut) == CameraCutDataScript.CutViewState.gimmick){

				_cameraCutDataScript.DoGimmick(_currentCameraCut);

			}
		}
	}

	public void moveToComplete(){
		_NowmoveTo = false;
		OnCheckMoveAndRotateComplete();
	}
	public void rotateToComplete(){
		_NowrotateTo = false;
		OnCheckMoveAndRotateComplete();
	}

	/// <summary>
	/// Direction buttons come back only after the second of the two callbacks, whichever finishes
	/// last.
	/// </summary>
	public void OnCheckMoveAndRotateComplete(){
		if(!_NowrotateTo && !_NowmoveTo){
			_cameraCutDataScript.SetDirectionButtonActive(_currentCameraCut);
		}
	}

	/// <summary>
	/// Returns true while either the move tween or the rotate tween is still running.
	/// </summary>
	public bool IsNow3DMoving(){
		if(!_NowrotateTo && !_NowmoveTo){
			return false;
		}else{
			return true;
		}
	}

	public int ReturnCurrentCameraCut(){
		return _currentCameraCut;
	}
}
