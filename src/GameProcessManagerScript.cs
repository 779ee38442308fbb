/*
 * Runs the game's story progress and its six-slot inventory bar. DO_FLAG_ACTION applies one
 * numbered story step: it marks the step done in PlayerPrefs, swaps items in the slots, shows or
 * hides scene objects and changes clickable links through CameraCutDataScript, then saves the
 * slots. OnClickItemSlotButton handles selection in the bar and opens an enlarged view of the
 * selected item; while that view is open, a click on a second slot can trigger combining steps 6,
 * 25 or 26. RedrawItemSlots repaints the bar and the view from _personalBelongings,
 * _currentSelectedItem and _flagImgItemUpShow, which the other methods change. On Start the saved
 * slots are loaded first, and then the scene side of every saved step is replayed without touching
 * the items.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameProcessManagerScript : MonoBehaviour
{
	/// <summary>
	/// Members are stored by name in PlayerPrefs and joined into sprite paths, so renaming one
	/// breaks saved games and image lookup. nothing must stay first, because InsertItemIntoItemSlot
	/// treats the value 0 as an empty slot.
	/// </summary>
	public enum InternalItemName
	{
		nothing,
		crank,
		hammer,
		hammerhandle,
		hammerhead,
		valve,
		spray_empty,
		spray,
		fuse,
		photopaper,
		photopaper_hint,
		disk,
		deskkey,
		dolleye,
		lockerkey,
		bottle,
		siyaku,
		redcrosskey,
		knife,
		pencil,
		memo,
		memohint,
		finger
	}
	
	/// <summary>
	/// Bundles an item's internal name with display name, comment and image strings; the
	/// constructor only copies its four arguments.
	/// </summary>
	public struct GameItem
	{
		public InternalItemName InternalName;
		public string Name;
		public string Comment;
		public string Image;
		
		public GameItem(InternalItemName paramInternalName, string paramName, string paramComment, string paramImage)
		{
			this.InternalName = paramInternalName;
			this.Name = paramName;
			this.Comment = paramComment;
			this.Image = paramImage;
		}
	}

	/// <summary>
	/// Cached in Start from the SoundEffectManager object and used for every UI and story sound
	/// here.
	/// </summary>
	SoundEffectManager _soundEffect;

	/// <summary>
	/// Hidden in Start and switched on only by step 99, just before the ending scene is requested.
	/// </summary>
	GameObject _finalBlackImage;
	
	/*
		falgActionNo
		0：ニセ食堂でバルブノブを手にいれる
		1：ニセ食堂でクランクを手にいれる
		2：ニセ食堂で壊れた道具箱をあける
		3：ニセ食堂で引き出しを引っ張る
		4：機械室で日記を開く
		5：機械室でバルブを回す
		6：機械室でハンマーを完成させる
		7：機械室で泉門を壊す
		8：機械室で空の霧吹きを手にいれる
		9：機械室で霧吹きの水をまく
		10：鏡の間で操作盤を触る
		11：ニセ食堂のドアを開ける
		12：廊下の工作室のドアを開ける
		13：テラスで覆われた封筒を開ける
		14：会社でタイムカードを入れる
		15：会社のPCの電源を入れる
		16：トイレでドールアイを回収する
		17：トイレでロッカーの鍵を開ける
		18：トイレで洗面台の詰まりを直す
		19：テラスで赤い鍵を開ける 
		20：テラスで置いてある鉛筆を手にいれる
		21：会社でデスクから鍵を回収する　
		22：会社でメモを手に入れる　
		23：社長室で「触らない方がいい」と書いてあるのを触る　
		24：ニセ食堂でドールアイをセットする　
		25：ニセ食堂で薬品を写真にかける
		26：会社でメモ用紙にメッセージを書く
		99：エンディング
	*/
	
	private CameraCutDataScript _cameraCutDataScript;
	/// <summary>
	/// Asked whether the camera is moving, and for the current camera cut when the item view
	/// closes.
	/// </summary>
	private CameraWorkScript _cameraWorkScript;
	
	/// <summary>
	/// The six inventory slots. Index n matches _btnItemSlot[n], and an empty slot holds nothing.
	/// </summary>
	private InternalItemName [] _personalBelongings;
	/// <summary>
	/// Index into _personalBelongings of the highlighted slot. It also picks the item shown in the
	/// enlarged view, so it must not be -1 while that view is drawn.
	/// </summary>
	private int _currentSelectedItem; //未選択はー１
	
	private GameObject _nsick_item_valve;
	private GameObject _nsick_item_crank;
	private GameObject _nsick_item_crank_for_mbox;
	private GameObject _nsick_haikan_valve;
	
	/// <summary>
	/// One object per possible mirror hint; step 9 picks an index from 0 to 3 at random, and only
	/// that object is shown.
	/// </summary>
	private GameObject [] _nsick_mirror_hint = new GameObject [4];

	private GameObject _nsick_dolleye;
	private GameObject _rouka_item_pencil;
	private GameObject _restroom_item_dolleye;
	private GameObject _restroom_dirtywater;
	private GameObject _office_item_memo;
	
	//一番下に出てくるボタン
	private GameObject [] _btnItemSlot = new GameObject [6];
	
	//重複クリックをプリベントするためのボタン
	private GameObject _btnItem2Dup;
	//重複クリックをプリベントするためのテキスト
	private GameObject _txtItem2Dup;
	
	/// <summary>
	/// Activated together with the enlarged item view and hidden again by HideItem2DupButton.
	/// </summary>
	GameObject _imgJustPreventCollider;

	/// <summary>
	/// True while the enlarged item view (_btnItem2Dup and _txtItem2Dup) is open; while it is, slot
	/// clicks are read as combine attempts, not as selection.
	/// </summary>
	private bool _flagImgItemUpShow;
	
	/// <summary>
	/// Order matters here: GameObject.Find only sees active objects, so each object is found before
	/// it is deactivated. ResumeSaveData runs last because its replay uses the cached references
	/// and the camera scripts.
	/// </summary>
	void Start ()
	{
		this._soundEffect = GameObject.Find("SoundEffectManager").GetComponent<SoundEffectManager>();

		this._finalBlackImage = GameObject.Find("FinalBlackImage");
		this._finalBlackImage.SetActive(false);

		this._nsick_item_valve = GameObject.Find("itemobject_nsick_haikan_handle");
		this._nsick_item_crank = GameObject.Find("itemobject_nsick_crank");
		this._nsick_item_crank_for_mbox = GameObject.Find("crank2");
		// crank2 and the pipe handle start hidden; steps 4 and 5, or their replay, show them
		// again.
		this._nsick_item_crank_for_mbox.SetActive(false);
		this._nsick_haikan_valve = GameObject.Find("nsick_haikan_handle");
		this._nsick_haikan_valve.SetActive(false);
		
		this._nsick_mirror_hint[0] = GameObject.Find("nsick_mirror_hint0");
		this._nsick_mirror_hint[1] = GameObject.Find("nsick_mirror_hint1");
		this._nsick_mirror_hint[2] = GameObject.Find("nsick_mirror_hint2");
		this._nsick_mirror_hint[3] = GameObject.Find("nsick_mirror_hint3");
		// All four hints start hidden; step 9, or its replay, shows the chosen one.
		for(int count=0; count<4; count++)
		{
			_nsick_mirror_hint[count].SetActive(false);
		}

		_nsick_dolleye = GameObject.Find("nsick_doll_eye");
		_nsick_dolleye.SetActive(false);
		_rouka_item_pencil = GameObject.Find("rouka_item_pencil");
		_restroom_item_dolleye = GameObject.Find("restroom_dolleye");
		_restroom_dirtywater = GameObject.Find("senmen_dirty_water");
		_office_item_memo = GameObject.Find("office_item_memo");
		
		// Six slot buttons found by name. The loop in RedrawItemSlots indexes this array and
		// _personalBelongings by the same slot number, so both must hold six entries.
		_btnItemSlot[0] = GameObject.Find("BtnItemSlot0");
		_btnItemSlot[1] = GameObject.Find("BtnItemSlot1");
		_btnItemSlot[2] = GameObject.Find("BtnItemSlot2");
		_btnItemSlot[3] = GameObject.Find("BtnItemSlot3");
		_btnItemSlot[4] = GameObject.Find("BtnItemSlot4");
		_btnItemSlot[5] = GameObject.Find("BtnItemSlot5");		
		
		// The enlarged item picture and its caption; both start hidden.
		_btnItem2Dup = GameObject.Find("BtnItem2Dup");
		_txtItem2Dup = GameObject.Find("TxtItem2Dup");

		_imgJustPreventCollider = GameObject.Find("imgDarkScreen_JustPreventCollider");
		
		_cameraCutDataScript = GameObject.Find("CameraCutData").GetComponent<CameraCutDataScript>();
		_cameraWorkScript = GameObject.Find("Main Camera").GetComponent<CameraWorkScript>();
		
		// Start with no selection and the item view closed.
		_currentSelectedItem = -1;
		_flagImgItemUpShow = false;
		_btnItem2Dup.SetActive(_flagImgItemUpShow);
		_txtItem2Dup.SetActive(_flagImgItemUpShow);
		_imgJustPreventCollider.SetActive(false);
		//インベントリスロットの初期化
		_personalBelongings = new InternalItemName[6];
		for(int count=0; count<6; count++)
		{
			_personalBelongings[count] = InternalItemName.nothing;
		}
		
		// Overwrites the empty defaults with the saved slot names, and a missing key gives
		// nothing. Enum.Parse throws on a stored string that is not a member name.
		for(int count=0; count<6; count++)
		{
			this._personalBelongings[count] = (InternalItemName)System.Enum.Parse(typeof(InternalItemName), PlayerPrefs.GetString("ITEM_SLOT" + count.ToString(), "nothing"));
		}
		
		// Paint the loaded items before the scene state is replayed.
		this.RedrawItemSlots();
		
		ResumeSaveData();
	}
	
	void Update ()
	{
	}
	
	/// <summary>
	/// Applies story step paramFlagNo. Item steps mostly clear the selection, delete the consumed
	/// item and insert the reward, so the reward lands in the first empty slot, often the one just
	/// freed. Example for step 17 with slots [lockerkey, dolleye, nothing, …]: lockerkey leaves
	/// slot 0, then bottle fills slot 0. A number with no case still sets its save flag and saves
	/// the slots.
	/// </summary>
	public void DO_FLAG_ACTION( int paramFlagNo )
	{
		Debug.Log(paramFlagNo + "のフラグアクションを処理した");
		
		// The done flag is written before the step runs. Step 99 is never recorded, so
		// ResumeSaveData, which reads only keys 0 to 26, never replays the ending.
		if(paramFlagNo != 99)
		{
			PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION" + paramFlagNo.ToString(), 1);
		}
		
		switch(paramFlagNo)
		{
			// Steps 0 to 3 pick up items. 0 and 1 unlink and hide the scene object; 2 and 3
			// instead relink the same name with a different third argument.
			case 0:
			this._cameraCutDataScript.RemoveColliderLink(9,"nsick_item_valve");
			//チュートリアルで入手済みなので、フラグでアイテムを消す
			_nsick_item_valve.SetActive(false);
			this.InsertItemIntoItemSlot(InternalItemName.valve);
			break;

			case 1:
			this._cameraCutDataScript.RemoveColliderLink(12,"nsick_item_crank");
			_nsick_item_crank.SetActive(false);
			this.InsertItemIntoItemSlot(InternalItemName.crank);
			break;

			case 2:
			this._cameraCutDataScript.RemoveColliderLink(15,"nsick_toolbox");
			this._cameraCutDataScript.AddColliderLink(15,"nsick_toolbox",24);
			this.InsertItemIntoItemSlot(InternalItemName.hammerhandle);
			break;

			case 3:
			this._cameraCutDataScript.RemoveColliderLink(8,"nsick_pullout");
			this._cameraCutDataScript.AddColliderLink(8,"nsick_pullout",27);
			this.InsertItemIntoItemSlot(InternalItemName.spray_empty);
			break;

			case 4:
			this._cameraCutDataScript.RemoveColliderLink(17,"nsick_mbox");
			this._cameraCutDataScript.RemoveColliderLink(17,"crank");
			this._cameraCutDataScript.AddColliderLink(17,"nsick_mbox",29);

			// The selection is cleared before deleting, so the redraws inside Delete and Insert
			// never highlight a slot that was just emptied.
			_currentSelectedItem = -1;
			this.DeleteItemIntoItemSlot(InternalItemName.crank);
			this.InsertItemIntoItemSlot(InternalItemName.hammerhead);
			// The crank reappears as the object set on the box.
			_nsick_item_crank_for_mbox.SetActive(true);
			break;

			//ここがバルブを回すアクション
			case 5:
			_currentSelectedItem = -1;
			this.DeleteItemIntoItemSlot(InternalItemName.valve);
			_nsick_haikan_valve.SetActive(true); //これは通路のほうのインタラクションボタンのアクティブにしただけ
			// Adds a hammer link and replaces the nsick_haikan link; ResumeSaveData_EachFlagAction
			// rebuilds exactly this state for step 5.
			this._cameraCutDataScript.AddColliderLink(30,"hammer", 32); 
			this._cameraCutDataScript.RemoveColliderLink(30,"nsick_haikan");
			this._cameraCutDataScript.AddColliderLink(30,"nsick_haikan",55);
			break;

			//ここがハンマーを作るアクション
			case 6:
			// Combining: HideItem2DupButton closes the view, both parts are deleted, and the
			// hammer's slot becomes the selection with the view flag set, so the redraw shows the
			// new item enlarged. Example: slot 0 empty, handle in slot 1, head in slot 3 → slots 1
			// and 3 are freed, the hammer goes to slot 0 and slot 0 is shown.
			_currentSelectedItem = -1;
			this.HideItem2DupButton();
			this.DeleteItemIntoItemSlot(InternalItemName.hammerhandle);
			this.DeleteItemIntoItemSlot(InternalItemName.hammerhead);
			_currentSelectedItem = this.InsertItemIntoItemSlot(InternalItemName.hammer);
			_flagImgItemUpShow = true;
			this.RedrawItemSlots();
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.nsick_hammer_synthesize);
			break;

			//ここが泉門を壊すアクション
			case 7:
			// The hammer is used up. The valve and nsick_haikan links are removed and nsick_senmen
			// and spray_empty links are added; step 8 removes the spray_empty link again.
			_currentSelectedItem = -1;
			this.DeleteItemIntoItemSlot(InternalItemName.hammer);
			this.RedrawItemSlots();
			this._cameraCutDataScript.RemoveColliderLink(30,"valve");
			this._cameraCutDataScript.RemoveColliderLink(30,"nsick_haikan");
			this._cameraCutDataScript.AddColliderLink(10,"nsick_senmen",35);

			this._cameraCutDataScript.AddColliderLink(10,"spray_empty",36);
			break;

			//ここは霧吹きを手に入れるアクション
			case 8:
			_currentSelectedItem = -1;
			this.DeleteItemIntoItemSlot(InternalItemName.spray_empty);
			this.InsertItemIntoItemSlot(InternalItemName.spray);
			this.RedrawItemSlots();
			this._cameraCutDataScript.RemoveColliderLink(10,"spray_empty");
			break;

			//ここが鏡にスプレーをかけるアクション
			case 9:
			_currentSelectedItem = -1;
			this.DeleteItemIntoItemSlot(InternalItemName.spray);
			this.RedrawItemSlots();
			this._cameraCutDataScript.RemoveColliderLink(38,"spray");
			this._cameraCutDataScript.RemoveColliderLink(38,"nsick_mirror");
			// Random.Range with int arguments excludes the maximum, so the index is 0 to 3,
			// matching the four hint objects. It is saved at once so that a replay shows the same
			// hint.
			int _randomCaption = UnityEngine.Random.Range(0,4);
			PlayerPrefs.SetInt("FLAG_MIRROR_HINT",_randomCaption);
			PlayerPrefs.Save();
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.nsick_mirror_hintshow);
			_nsick_mirror_hint[_randomCaption].SetActive(true);
			break;

			//ここはヒューズを手に入れるアクションU

			case 10:
				// Nothing is removed here, so the selection is left as it is.
				this.InsertItemIntoItemSlot(InternalItemName.fuse);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(41,"nsick_mconsole");
				break;

			//ニセ食堂ドアを開ける
			case 11:
				// The fuse is consumed, and both the door lock link and the door link are
				// replaced.
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.fuse);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(14,"nsick_doorlock");
				this._cameraCutDataScript.AddColliderLink(14,"nsick_doorlock",48);
				this._cameraCutDataScript.RemoveColliderLink(13,"nsick_door");
				this._cameraCutDataScript.AddColliderLink(13,"nsick_door",51);
				break;


			//ここがニセ食堂でドールアイをセットするアクション
			case 24:
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.dolleye);
				this.InsertItemIntoItemSlot(InternalItemName.lockerkey);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(11,"dolleye");
				this._cameraCutDataScript.RemoveColliderLink(11,"nsick_dollface");
				_nsick_dolleye.SetActive(true);
				break;



			//廊下の工作室のドアを開ける
			case 12:
				// Opening this door consumes photopaper_hint, the item made by step 25.
				this._cameraCutDataScript.RemoveColliderLink(108,"rouka_roukakousidoor");
				this._cameraCutDataScript.AddColliderLink(108,"rouka_roukakousidoor",113);
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.photopaper_hint);
				this.RedrawItemSlots();
				break;


			//ここがテラスで写真を入れるフラグアクション（光のくだり？） 
			case 13:
				this.InsertItemIntoItemSlot(InternalItemName.photopaper);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(117,"rouka_leatherbox");
				this._cameraCutDataScript.AddColliderLink(117,"rouka_leatherbox",121);
				break;

			//会社のタイムカードをする
			case 14:

				// Consumes memohint, the item made by step 26, and yields the disk that step 15
				// uses up.
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.memohint);
				this.InsertItemIntoItemSlot(InternalItemName.disk);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(205,"office_timecard");
				break;

			//会社のPCの角をクリック
			case 15:
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.disk);
				this.InsertItemIntoItemSlot(InternalItemName.deskkey);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(209,"disk");
				this._cameraCutDataScript.RemoveColliderLink(209,"office_pcmain");
				break;

			//ここがトイレの池の底からドールアイを回収するアクション
			case 16:
				// Unlinks the water surface, hides the scene eye and gives the dolleye that step
				// 24 consumes.
				this._cameraCutDataScript.RemoveColliderLink(307,"restroom_toilet3_watersurface");
				_restroom_item_dolleye.SetActive(false);
				this.InsertItemIntoItemSlot(InternalItemName.dolleye);
				break;


			//トイレでロッカーの鍵を開ける
			case 17:
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.lockerkey);
				this.InsertItemIntoItemSlot(InternalItemName.bottle);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(309,"lockerkey");
				this._cameraCutDataScript.RemoveColliderLink(309,"restroom_locker");
				this._cameraCutDataScript.AddColliderLink(309,"restroom_locker",312);
				break;

			//トイレで洗面台の詰まりを直す
			case 18:
				// Part of a chain: step 21 gives siyaku, this step turns it into redcrosskey, step
				// 19 turns that into the knife, and step 23 turns the knife into finger.
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.siyaku);
				this.InsertItemIntoItemSlot(InternalItemName.redcrosskey);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(313,"siyaku");
				this._cameraCutDataScript.RemoveColliderLink(313,"restroom_senmen");
				_restroom_dirtywater.SetActive(false);
				break;

			//テラスで赤い鍵を開ける
			case 19:
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.redcrosskey);
				this.InsertItemIntoItemSlot(InternalItemName.knife);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(122,"redcrosskey");
				this._cameraCutDataScript.RemoveColliderLink(122,"rouka_ebox");
				this._cameraCutDataScript.AddColliderLink(122,"rouka_ebox",125);
				break;
			
			//テラスで置いてある鉛筆を手に入れる
			case 20:
				this._cameraCutDataScript.RemoveColliderLink(126,"rouka_item_pencil");
				_rouka_item_pencil.SetActive(false);
				this.InsertItemIntoItemSlot(InternalItemName.pencil);
				break;

			//会社でデスクから鍵を回収する
			case 21:
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.deskkey);
				this.InsertItemIntoItemSlot(InternalItemName.siyaku);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(214,"deskkey");
				this._cameraCutDataScript.RemoveColliderLink(214,"office_pullout");
				this._cameraCutDataScript.AddColliderLink(214,"office_pullout",218);
				break;

			//会社でメモを手に入れる
			case 22:
				this._cameraCutDataScript.RemoveColliderLink(213,"office_memo");
				_office_item_memo.SetActive(false);
				this.InsertItemIntoItemSlot(InternalItemName.memo);
				break;
		
			//社長室で「触らない方がいい」と書いてあるのを触る
			case 23:
				_currentSelectedItem = -1;
				this.DeleteItemIntoItemSlot(InternalItemName.knife);
				this.InsertItemIntoItemSlot(InternalItemName.finger);
				this.RedrawItemSlots();
				this._cameraCutDataScript.RemoveColliderLink(224,"knife");
				this._cameraCutDataScript.RemoveColliderLink(224,"office_theman");
				break;

		//薬品を写真にかけるパート
		case 25:
				// Same combine pattern as step 6: paper and bottle become photopaper_hint, shown
				// enlarged with its own sound.
				_currentSelectedItem = -1;
				this.HideItem2DupButton();
				this.DeleteItemIntoItemSlot(InternalItemName.photopaper);
				this.DeleteItemIntoItemSlot(InternalItemName.bottle);
				_currentSelectedItem = this.InsertItemIntoItemSlot(InternalItemName.photopaper_hint);
				_flagImgItemUpShow = true;
				this.RedrawItemSlots();
				_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.item_photohint_synthesize);
				break;

			//会社でメモ用紙にメッセージを書く
			case 26:
				// Same combine pattern again: pencil and memo become memohint.
				_currentSelectedItem = -1;
				this.HideItem2DupButton();
				this.DeleteItemIntoItemSlot(InternalItemName.pencil);
				this.DeleteItemIntoItemSlot(InternalItemName.memo);
				_currentSelectedItem = this.InsertItemIntoItemSlot(InternalItemName.memohint);
				_flagImgItemUpShow = true;
				this.RedrawItemSlots();
				_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.item_memohint_synthesize);
				break;

			// The ending: no flag and no slots are written. The black cover is shown, the ending
			// scene is requested and the banner is hidden through the AdsManager object.
			case 99:
				_finalBlackImage.SetActive(true);

				SceneManager.LoadScene("ending");
				GameObject.Find("AdsManager").GetComponent<AdsManager>().HideBanner();

				break;
		}
		
		// Every other step, unknown numbers included, ends by writing all six slots and flushing
		// PlayerPrefs, so the flag and the inventory are saved together.
		if(paramFlagNo != 99)
		{
			this.SaveItemSlots();
			PlayerPrefs.Save();
		}
		
	}
	
	//カーソルで選べるアイテムを整列しているためのメソッド群
	
	//プレイヤーの手持アイテム欄スロットの中から、選択されていたら開く
	public void OnClickItemSlotButton(int paramSlotNo)
	{

		// Clicks are ignored completely while the camera is moving, so neither selection nor
		// combining can change mid-move.
		if(_cameraWorkScript.IsNow3DMoving())
		{
			//カメラが移動中なので何も起きない
			return;
		}

		// With the view open, _currentSelectedItem is the item on show and paramSlotNo is the slot
		// clicked; each unordered pair below fires its combine step. Example: hammerhead shown
		// from slot 2 and a click on slot 4 holding hammerhandle → step 6. Any other click,
		// including one on the shown slot, does nothing and the view stays open. A combine
		// replaces both parts, so at most one of the three checks can match.
		if(_flagImgItemUpShow == true)
		{
			//ウインドウが開いていて、ウインドウ下のボタンをクリックした時の挙動
			//現在の仕様では
			//1.アイテムの結合操作の時クリックしている	or
			//2.アイテムが2種類のアイテム説明文を持っているものを選択し、片方の説明文を電子的複製してクリックしている
			//3.プレイヤーの情報メモ書き込みをクリックしている
			
			if((_personalBelongings[_currentSelectedItem] == InternalItemName.hammerhandle && 
			    _personalBelongings[paramSlotNo] == InternalItemName.hammerhead) ||
				(_personalBelongings[_currentSelectedItem] == InternalItemName.hammerhead && 
				 _personalBelongings[paramSlotNo] == InternalItemName.hammerhandle))
			{
				//ハンマー組み合わせの操作をしている時
				this.DO_FLAG_ACTION(6);
			}
			
			if((_personalBelongings[_currentSelectedItem] == InternalItemName.photopaper &&
			    _personalBelongings[paramSlotNo] == InternalItemName.bottle) ||
				(_personalBelongings[_currentSelectedItem] == InternalItemName.bottle &&
				 _personalBelongings[paramSlotNo] == InternalItemName.photopaper))
			{
				//写真と薬品をあわせている時
				this.DO_FLAG_ACTION(25);
			}
			
			
			if((_personalBelongings[_currentSelectedItem] == InternalItemName.memo &&
			    _personalBelongings[paramSlotNo] == InternalItemName.pencil) ||
				(_personalBelongings[_currentSelectedItem] == InternalItemName.pencil &&
				 _personalBelongings[paramSlotNo] == InternalItemName.memo))
			{
				//ペンとメモ用紙をあわせている時
				
				this.DO_FLAG_ACTION(26);
			}
		}
		else
		{
			//ウインドウが開いていない状態でのボタンクリックの挙動
			
			//カーソルがない状態と、カーソルがある状態
			if(_currentSelectedItem == -1)
			{
				// With no selection, a click on a filled slot selects it; a click on an empty slot
				// is silent.
				if(this._personalBelongings[paramSlotNo] != InternalItemName.nothing)
				{
					this._currentSelectedItem = paramSlotNo;
					_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_select);
				}
			}
			else
			{
				// A second click on the selected slot opens the enlarged view; RedrawItemSlots
				// below does the showing.
				if(paramSlotNo == _currentSelectedItem)
				{
					this._flagImgItemUpShow = true;
					
					_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_detail);
				}
				else
				{
					//２回目にクリックされたのが「無」以外の何かだったら
					if(this._personalBelongings[paramSlotNo] != InternalItemName.nothing)
					{
						this._currentSelectedItem = paramSlotNo;
						_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_select);
					}
					else
					{
						// Clicking an empty slot while something is selected cancels the
						// selection.
						this._currentSelectedItem = -1;
						_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_cancel);
					}
				}
			}
			
			
			// Only this branch redraws here; in the open-view branch the combine steps do their
			// own redraw.
			this.RedrawItemSlots();
		}
	}
	
	//アイテムが重複状態になった時、下のボタンをクリックしたら
	public void HideItem2DupButton()
	{
		// Closes the item view and restores the direction buttons for the current camera cut. The
		// flag is cleared before RedrawItemSlots runs. That order matters: RedrawItemSlots calls
		// this method when the view is flagged open with no selection, so a flag left set would
		// make the two methods call each other without end.
		_imgJustPreventCollider.SetActive(false);
		_cameraCutDataScript.SetDirectionButtonActive(_cameraWorkScript.ReturnCurrentCameraCut());
		this._flagImgItemUpShow = false;
		this._currentSelectedItem = -1;
		this.RedrawItemSlots();
	}
	
	/// <summary>
	/// Returns the selected item's enum name, or nothing when no slot is selected; these are the
	/// same names stored under the ITEM_SLOT keys.
	/// </summary>
	public string ReturnCurrentSelectedItemName()
	{
		if(_currentSelectedItem == -1)
		{
			return GameProcessManagerScript.InternalItemName.nothing.ToString();
		}
		return _personalBelongings[_currentSelectedItem].ToString();
	}
	
	//アイテムスロットにアイテムを追加
	int InsertItemIntoItemSlot(InternalItemName _paramItemName)
	{
		// Fills the first empty slot and returns its index. When all six slots hold items it
		// returns -1 and leaves them unchanged. Steps 6, 25 and 26 use the returned index as the
		// new selection.
		int ret = -1;
		for(int count=0; count<_personalBelongings.Length; count++)
		{
			if(this._personalBelongings[count] == 0)
			{
				this._personalBelongings[count] = _paramItemName;
				ret = count;
				this.RedrawItemSlots();
				break;
			}
		}
		return ret;
	}
	
	//アイテムスロットのアイテムを削除
	bool DeleteItemIntoItemSlot(InternalItemName _paramItemName)
	{
		// Clears only the first slot holding the item and reports whether one was found; deleting
		// an item that is not held changes nothing.
		bool ret = false;
		for(int count=0; count<_personalBelongings.Length; count++)
		{
			if(this._personalBelongings[count] == _paramItemName)
			{
				this._personalBelongings[count] = InternalItemName.nothing;
				ret = true;
				this.RedrawItemSlots();
				break;
			}
		}
		
		return ret;
	}
	
	/// <summary>
	/// Repaints all six slot buttons from _personalBelongings, highlights the selection and, when
	/// the view flag is set, fills and shows the enlarged view. Insert and Delete call it after
	/// every change, so one step may repaint several times.
	/// </summary>
	void RedrawItemSlots()
	{
		
		// A story step that takes the viewed item clears the selection, e.g. when the view was opened
		// during a fade-out: the view closes with it.
		if(_flagImgItemUpShow == true && _currentSelectedItem == -1)
		{
			this.HideItem2DupButton();
			return;
		}
		
		for( int slotNo=0; slotNo<_personalBelongings.Length; slotNo++ )
		{
			// Each button image is loaded from Resources as 2d_up_sprites/itembtn_ plus the enum
			// name; Resources.Load yields null for a missing asset, which leaves the button
			// without a sprite.
			_btnItemSlot[slotNo].GetComponent<Image>().sprite = 
				(Resources.Load("2d_up_sprites/itembtn_" + _personalBelongings[slotNo].ToString(), typeof(Sprite)) as Sprite);
			
			//アイテムスロット下にある各ボタンの画像に色を着ける際のエラー回避として、1色で初期化しておく
			_btnItemSlot[slotNo].GetComponent<Image>().color = new Color(1.0f,1.0f,1.0f);
		}
		
		// Example: with selection 2, slot 2 is tinted (0.7, 0.8, 0.8), while the other five stay
		// white from the reset above.
		if(_currentSelectedItem != -1)
		{
			//比較的明るいくすんだ水色にする
			_btnItemSlot[_currentSelectedItem].GetComponent<Image>().color = new Color(0.7f,0.8f,0.8f);
		}
		
		
		// The guard at the top ensures _currentSelectedItem is not -1 here.
		if(_flagImgItemUpShow == true)
		{
			_imgJustPreventCollider.SetActive(true);	//検品中の時は一色状態の垂れ幕をおっ始める
			_cameraCutDataScript.HideAllDirectionButtons();
			
			// The picture uses 2d_up_sprites/img_item_ plus the enum name. memo and memohint, like
			// the two photopaper items, share one caption and differ only by this image.
			_btnItem2Dup.GetComponent<Image>().sprite = 
				(Resources.Load("2d_up_sprites/img_item_" + _personalBelongings[_currentSelectedItem].ToString(), typeof(Sprite)) as Sprite);
			
			_txtItem2Dup.GetComponent<Text>().text = ReturnItemDetailName(_personalBelongings[_currentSelectedItem]);
		}
		
		// Both parts of the view follow the flag, so closing the view hides them in the same
		// redraw.
		_btnItem2Dup.SetActive(_flagImgItemUpShow);
		_txtItem2Dup.SetActive(_flagImgItemUpShow);
	}
	
	/// <summary>
	/// Returns the caption for the item view: Japanese when the device language is Japanese,
	/// English otherwise. Every member has a case, so only a value outside the enum reaches default
	/// and gets an empty caption.
	/// </summary>
	private string ReturnItemDetailName(InternalItemName _param)
	{
		string jp = string.Empty;
		string en = string.Empty;
		
		switch(_param)
		{
			case InternalItemName.bottle:
			jp = "刺激臭のする薬品";
			en = "a chemical bottle with an odor";
			break;
			
			case InternalItemName.crank:
			jp = "真ちゅうのクランク";
			en = "a brass crank";
			break;
			
			
			case InternalItemName.deskkey:
			jp = "スチール製の鍵";
			en = "a steel key";
			break;
			
			case InternalItemName.disk:
			jp = "フロッピーディスク";
			en = "a floppy disk";
			break;
			
			case InternalItemName.dolleye:
			jp = "人形の目";
			en = "a doll's eye";
			break;
			
			case InternalItemName.finger:
			jp = "生体認証の鍵";
			en = "a biometric key";
			break;
			
			case InternalItemName.fuse:
			jp = "ヒューズ";
			en = "a fuse";
			break;
			
			case InternalItemName.hammer:
			jp = "ハンマー";
			en = "a hammer";
			break;
			
			case InternalItemName.hammerhandle:
			jp = "ひのきの棒";
			en = "a cypress stick";
			break;
			
			case InternalItemName.hammerhead:
			jp = "金属の塊";
			en = "a metal block";
			break;
			
			case InternalItemName.knife:
			jp = "メス";
			en = "a scalpel";
			break;
			
			case InternalItemName.lockerkey:
			jp = "錆びた鍵";
			en = "a rusty key";
			break;
			
			case InternalItemName.memo:
			jp = "メモ用紙";
			en = "scratch paper";
			break;
			
			case InternalItemName.memohint:
			jp = "メモ用紙";
			en = "scratch paper";
			break;
			
			case InternalItemName.nothing:
			jp = "なし";
			en = "Nothing";
			break;
			
			case InternalItemName.pencil:
			jp = "鉛筆";
			en = "a pencil";
			break;
			
			case InternalItemName.photopaper:
			jp = "光沢のある紙";
			en = "glossy paper";
			break;
			
			case InternalItemName.photopaper_hint:
			jp = "光沢のある紙";
			en = "glossy paper";
			break;
			
			case InternalItemName.redcrosskey:
			jp = "緑色の鍵";
			en = "a green key";
			break;
			
			case InternalItemName.siyaku:
			jp = "試薬";
			en = "a reagent";
			break;
			
			case InternalItemName.spray:
			jp = "水の入った霧吹き";
			en = "a spray bottle with water";
			break;
			
			case InternalItemName.spray_empty:
			jp = "空の霧吹き";
			en = "an empty spray bottle";
			break;
			
			case InternalItemName.valve:
			jp = "錆びたバルブハンドル";
			en = "a rusted valve handle";
			break;
			
			default:
			jp = string.Empty;
			en = string.Empty;
			break;
		}
		
		if(Application.systemLanguage == SystemLanguage.Japanese)
		{
			return jp;
		}
		else
		{
			return en;
		}
	}
	
	
	/// <summary>
	/// Writes each slot's enum name under ITEM_SLOT0 to ITEM_SLOT5, the keys Start reads back; the
	/// caller flushes them with PlayerPrefs.Save.
	/// </summary>
	void SaveItemSlots()
	{
		for( int slotNo=0; slotNo<this._personalBelongings.Length; slotNo++ )
		{
			PlayerPrefs.SetString("ITEM_SLOT" + slotNo, this._personalBelongings[slotNo].ToString());
		}
	}
	
	/// <summary>
	/// Replays steps 0 to 26 in ascending order for every key stored as 1; a missing key reads as
	/// -1 and is skipped.
	/// </summary>
	void ResumeSaveData()
	{
		for(int flagidx = 0; flagidx<27; flagidx++)
		{
			//PlayerPrefsの中で-1(存在しない場合）以外は実行済みフラグが立っていると思われる 
			if(PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION" + flagidx.ToString(),-1) == 1)
			{
				ResumeSaveData_EachFlagAction(flagidx);
			}
		}
	}
	
	/// <summary>
	/// Scene-only half of DO_FLAG_ACTION: the same link, object and hint changes, without touching
	/// slots, sounds or save keys, because the inventory was already restored from the ITEM_SLOT
	/// keys. Any scene change added to a step in DO_FLAG_ACTION needs the same change here, or a
	/// loaded game will differ from one played through.
	/// </summary>
	void ResumeSaveData_EachFlagAction(int paramFlagNo)
	{
		switch(paramFlagNo)
		{
			case 0:
			this._cameraCutDataScript.RemoveColliderLink(9,"nsick_item_valve");
			//チュートリアルで入手済みなので、フラグでアイテムを消す
			_nsick_item_valve.SetActive(false);
			break;
			
			case 1:
			this._cameraCutDataScript.RemoveColliderLink(12,"nsick_item_crank");
			_nsick_item_crank.SetActive(false);
			break;
			
			case 2:
			this._cameraCutDataScript.RemoveColliderLink(15,"nsick_toolbox");
			this._cameraCutDataScript.AddColliderLink(15,"nsick_toolbox",24);
			break;
			
			case 3:
			this._cameraCutDataScript.RemoveColliderLink(8,"nsick_pullout");
			this._cameraCutDataScript.AddColliderLink(8,"nsick_pullout",27);
			break;
			
			case 4:
			this._cameraCutDataScript.RemoveColliderLink(17,"nsick_mbox");
			this._cameraCutDataScript.RemoveColliderLink(17,"crank");
			this._cameraCutDataScript.AddColliderLink(17,"nsick_mbox",29);
			_nsick_item_crank_for_mbox.SetActive(true);
			break;
			
			//ここがバルブを回すアクション
			case 5:
			_nsick_haikan_valve.SetActive(true); //これは通路のほうのインタラクションボタンのアクティブにしただけ
			this._cameraCutDataScript.AddColliderLink(30,"hammer", 32); 
			this._cameraCutDataScript.RemoveColliderLink(30,"nsick_haikan");
			this._cameraCutDataScript.AddColliderLink(30,"nsick_haikan",55);
			break;
			
			//ここがハンマーを作るアクション
			case 6:
			// Steps 6, 25 and 26 only change items, so they have nothing to replay.
			break;
			
			//ここが泉門を壊すアクション
			case 7:
			this._cameraCutDataScript.RemoveColliderLink(30,"valve");
			this._cameraCutDataScript.RemoveColliderLink(30,"nsick_haikan");
			this._cameraCutDataScript.AddColliderLink(10,"nsick_senmen",35);
			this._cameraCutDataScript.AddColliderLink(10,"spray_empty",36);
			break;
			
			//ここは霧吹きを手に入れるアクション
			case 8:
			this._cameraCutDataScript.RemoveColliderLink(10,"spray_empty");
			break;
			
			//ここが鏡にスプレーをかけるアクション
			case 9:
			this._cameraCutDataScript.RemoveColliderLink(38,"spray");
			this._cameraCutDataScript.RemoveColliderLink(38,"nsick_mirror");
			// Reads the index saved by step 9; GetInt returns 0 when the key is absent.
			_nsick_mirror_hint[PlayerPrefs.GetInt("FLAG_MIRROR_HINT")].SetActive(true);
			break;
			
			//ここはヒューズを手に入れるアクションU
			case 10:
			this._cameraCutDataScript.RemoveColliderLink(41,"nsick_mconsole");
			break;
			
			//ニセ食堂ドアを開ける
			case 11:
			this._cameraCutDataScript.RemoveColliderLink(14,"nsick_doorlock");
			this._cameraCutDataScript.AddColliderLink(14,"nsick_doorlock",48);
			this._cameraCutDataScript.RemoveColliderLink(13,"nsick_door");
			this._cameraCutDataScript.AddColliderLink(13,"nsick_door",51);
			break;
			
			
			//廊下の工作室のドアを開ける
			case 12:
			this._cameraCutDataScript.RemoveColliderLink(108,"rouka_roukakousidoor");
			this._cameraCutDataScript.AddColliderLink(108,"rouka_roukakousidoor",113);
			break;
			
			
			//ここがテラスで写真を入れるフラグアクション（光のくだり？） 
			case 13:
			this._cameraCutDataScript.RemoveColliderLink(117,"rouka_leatherbox");
			this._cameraCutDataScript.AddColliderLink(117,"rouka_leatherbox",121);
			break;
			
			//会社のタイムカードをする
			case 14:
			this._cameraCutDataScript.RemoveColliderLink(205,"office_timecard");
			break;
			
			//会社のPCの角をクリック
			case 15:
			this._cameraCutDataScript.RemoveColliderLink(209,"disk");
			this._cameraCutDataScript.RemoveColliderLink(209,"office_pcmain");
			break;
			
			//ここがトイレの池の底からドールアイを回収するアクション
			case 16:
			this._cameraCutDataScript.RemoveColliderLink(307,"restroom_toilet3_watersurface");
			_restroom_item_dolleye.SetActive(false);
			break;
			
			
			//トイレでロッカーの鍵を開ける
			case 17:
			this._cameraCutDataScript.RemoveColliderLink(309,"lockerkey");
			this._cameraCutDataScript.RemoveColliderLink(309,"restroom_locker");
			this._cameraCutDataScript.AddColliderLink(309,"restroom_locker",312);
			break;
			
			//トイレで洗面台の詰まりを直す
			case 18:
			this._cameraCutDataScript.RemoveColliderLink(313,"siyaku");
			this._cameraCutDataScript.RemoveColliderLink(313,"restroom_senmen");
			_restroom_dirtywater.SetActive(false);
			break;
			
			//テラスで赤い鍵を開ける
			case 19:
			this._cameraCutDataScript.RemoveColliderLink(122,"redcrosskey");
			this._cameraCutDataScript.RemoveColliderLink(122,"rouka_ebox");
			this._cameraCutDataScript.AddColliderLink(122,"rouka_ebox",125);
			break;
			
			//テラスで置いてある鉛筆を手に入れる
			case 20:
			this._cameraCutDataScript.RemoveColliderLink(126,"rouka_item_pencil");
			_rouka_item_pencil.SetActive(false);
			break;
			
			//会社でデスクから鍵を回収する
			case 21:
			this._cameraCutDataScript.RemoveColliderLink(214,"deskkey");
			this._cameraCutDataScript.RemoveColliderLink(214,"office_pullout");
			this._cameraCutDataScript.AddColliderLink(214,"office_pullout",218);
			break;
			
			//会社でメモを手に入れる
			case 22:
			this._cameraCutDataScript.RemoveColliderLink(213,"office_memo");
			_office_item_memo.SetActive(false);
			break;
			
			//社長室で「触らない方がいい」と書いてあるのを触る
			case 23:
			this._cameraCutDataScript.RemoveColliderLink(224,"knife");
			this._cameraCutDataScript.RemoveColliderLink(224,"office_theman");
			break;
			
			case 24:
			this._cameraCutDataScript.RemoveColliderLink(11,"dolleye");
			this._cameraCutDataScript.RemoveColliderLink(11,"nsick_dollface");
			_nsick_dolleye.SetActive(true);
			break;
			
			//薬品を写真にかけるパート
			case 25:
			break;
			
			//会社でメモ用紙にメッセージを書く
			case 26:
			break;
		}
	}
	
}
