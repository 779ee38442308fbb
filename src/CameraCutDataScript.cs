/*
 * Holds the table of camera cuts for the scene and drives the screen state that goes with the
 * current cut. Awake fills a 400-slot array, indexed by cut number. Each slot holds the cut's view
 * mode, its Right, Left and Back neighbours, camera pose, touch table, flag number, 2D sprite
 * path, sound, gimmick number and texts. Start then looks up the scene objects and applies the
 * current cut. UpdateCurrentCameraCut takes a direction button, or a touched key plus the selected
 * item, and returns the next cut, enabling only that cut's colliders and buttons. The overlay,
 * black fade and gimmick canvas methods switch UI on and off. They then hand control back through
 * CameraWorkScript.doCameraMove with "fadeOutNextStep", "gimmickBack" or "gimmickSuccess", keys
 * the touch tables also store.
 */
using UnityEngine;
using System.Collections.Generic;

using UnityEngine.UI;

/// <summary>
/// Unity runs every Awake before any Start, so other scripts' Start methods already see the full
/// table. Cut numbers fall in blocks: 0 to 58 for nsick, 100 to 136 for rouka, 200 to 229 for
/// office and 300 to 319 for restroom. Slots not assigned in Awake, such as 16 or 59 to 99, stay
/// null. Every public method taking a cut number therefore needs one that Awake filled.
/// </summary>
public class CameraCutDataScript : MonoBehaviour {

	//カットが読み込んでいくデータ
	// _cameraCutData[カット番号]
	private CameraCutData[] _cameraCutData = new CameraCutData[400];

	// 音
	private SoundEffectManager _soundEffect;

	// ギミックのキャンバス
	private GameObject _canvas_nsick_mconsole;
	/// <summary>
	/// DoGimmick opens the six gimmick canvases by the cut's GIMMICK number: 0 nsick_mconsole, 1
	/// nsick_lockinner, 2 rouka_roukalock, 3 rouka_leatherboxlock, 4 office_timecard, 5
	/// office_pcmain. OnClick_GimmickBackButton and OnSuccessGimmick close them by the same number.
	/// Start deactivates all six right after finding them.
	/// </summary>
	private GameObject _canvas_nsick_lockinner;
	private GameObject _canvas_rouka_roukalock;
	private GameObject _canvas_rouka_leatherboxlock;
	private GameObject _canvas_office_timecard;
	private GameObject _canvas_office_pcmain;


	// 当たり判定
	private BoxCollider _collider_nsick_wall_inner;
	/// <summary>
	/// Each collider field pairs with a scene object named "collider_" plus a key, and with the
	/// same key in the touch tables and in SetEachColliderEnabledTrue. Adding a touchable object
	/// therefore needs four things: a field here, a Find in Start, a line in
	/// SetAllCollidersEnabledFalse and a case in that switch. A touch key with no case is still
	/// stored, but it enables nothing.
	/// </summary>
	private BoxCollider _collider_nsick_wall_thisside;
	private BoxCollider _collider_nsick_bed_inner;
	private BoxCollider _collider_nsick_cardboardbox;
	private BoxCollider _collider_nsick_senmen;
	private BoxCollider _collider_nsick_wheelchair;
	private BoxCollider _collider_nsick_underbed;
	private BoxCollider _collider_nsick_door;
	private BoxCollider _collider_nsick_doorlock;
	private BoxCollider _collider_nsick_toolbox;
	private BoxCollider _collider_nsick_pullout;
	private BoxCollider _collider_nsick_mbox;
	private BoxCollider _collider_nsick_item_valve;
	private BoxCollider _collider_nsick_item_crank;
	private BoxCollider _collider_nsick_haikan;
	private BoxCollider _collider_nsick_mirror;
	private BoxCollider _collider_nsick_mconsole;
	private BoxCollider _collider_nsick_dollface;

	/// <summary>
	/// rouka colliders; they are only switched on by keys in the 100 to 136 cuts.
	/// </summary>
	private BoxCollider _collider_rouka_roukainner;
	private BoxCollider _collider_rouka_roukathisside;
	private BoxCollider _collider_rouka_roukakousi;
	private BoxCollider _collider_rouka_roukakousidoor;
	private BoxCollider _collider_rouka_leatherbox;
	private BoxCollider _collider_rouka_wagon;
	private BoxCollider _collider_rouka_ebox;
	private BoxCollider _collider_rouka_uketuke;
	private BoxCollider _collider_rouka_item_pencil;

	private BoxCollider _collider_rouka_officedoor;
	private BoxCollider _collider_rouka_nsickdoor;
	private BoxCollider _collider_rouka_restroomdoor;
	private BoxCollider _collider_rouka_finaldoor;
	private BoxCollider _collider_rouka_finalcorner;

	/// <summary>
	/// Touched from cut 131, where by itself it leads to the locked-door text cut 135.
	/// </summary>
	private BoxCollider _collider_rouka_finaldoor_lock;

	/// <summary>
	/// office colliders, switched on by keys in cuts 200 to 229.
	/// </summary>
	private BoxCollider _collider_office_inner;
	private BoxCollider _collider_office_timecard;
	private BoxCollider _collider_office_pcdesk;
	private BoxCollider _collider_office_pcmain;
	private BoxCollider _collider_office_rack;
	private BoxCollider _collider_office_udesk;
	private BoxCollider _collider_office_soukodoor;
	private BoxCollider _collider_office_pullout;
	private BoxCollider _collider_office_memo;
	private BoxCollider _collider_office_door;
	private BoxCollider _collider_office_theman;

	/// <summary>
	/// restroom colliders, switched on by keys in cuts 300 to 319.
	/// </summary>
	private BoxCollider _collider_restroom_inner;
	private BoxCollider _collider_restroom_toilet1;
	private BoxCollider _collider_restroom_toilet2;
	private BoxCollider _collider_restroom_toilet3;
	private BoxCollider _collider_restroom_toilet3_watersurface;
	private BoxCollider _collider_restroom_locker;
	private BoxCollider _collider_restroom_senmen;
	private BoxCollider _collider_restroom_door;


	/// <summary>
	/// SetDirectionButtonActive shows or hides these per cut: a button is active only when the
	/// cut's matching neighbour is not -1.
	/// </summary>
	private GameObject _btnMoveRight;
	private GameObject _btnMoveLeft;
	private GameObject _btnMoveBack;

	/// <summary>
	/// The 2D close-up layer is a dark backdrop, the sprite image and the text. Display2D_Cut
	/// switches all three on and Hide2D_Cut switches them off. Start finds them while they are
	/// still active and only then deactivates them, because GameObject.Find does not return
	/// inactive objects.
	/// </summary>
	private GameObject _imgDarkScreen;
	private GameObject _img2Dup;
	private GameObject _cutText;


	private int _tmpFadeOutCameraCut;	//フェードアウト中に変数を一時保持


	/// <summary>
	/// Found on "Main Camera" in Start. It supplies the starting cut and receives the doCameraMove
	/// keys sent after a fade or a gimmick closes.
	/// </summary>
	private CameraWorkScript _cameraWorkScript;

	// Use this for initialization
	void Awake () {

		//nsick_0
		_cameraCutData[  0] = new CameraCutData(CutViewState.mode3D, new CutButtonPointer(  1,   2,  -1), new Vector3(-0.2868581f, 0.9f, 1.247726f), new Vector3(-2.73f, -172.34f, 0.5f), -1, string.Empty);
		// Cut 0 is one of four nsick viewpoints linked in a ring by their Right and Left pointers.
		// Pressing Right goes 0, 1, 3, 2 and back to 0, and Left walks the same ring the other
		// way. Touching nsick_wall_inner moves to cut 4.
		_cameraCutData[  0].SetTouchDictionary("nsick_wall_inner", 4);
		// The cardboard box leads to close-up 9, whose only exit is Back to 0.
		_cameraCutData[  0].SetTouchDictionary("nsick_cardboardbox", 9);

		//nsick_1
		_cameraCutData[  1] = new CameraCutData(CutViewState.mode3D, new CutButtonPointer(  3,   0,  -1), new Vector3(-0.2868581f, 1f, 1.4f), new Vector3(0, -68.4f, 0.5f), -1, string.Empty);
		// From cut 1 the nsick_senmen key opens close-up 10, which has no touch keys and only
		// returns Back to 1. The mirror key opens close-up 38.
		_cameraCutData[  1].SetTouchDictionary("nsick_senmen", 10);
		_cameraCutData[  1].SetTouchDictionary("nsick_mirror", 38);

		//nsick_2
		_cameraCutData[  2] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  0,   3,  -1), new Vector3(-0.2868581f, 1f, 1.19f), new Vector3(7.15f, -244.5f, 0.5f), -1, string.Empty);
		// The wheelchair leads to close-up 11, which holds both the doll face collider key and the
		// dolleye item key.
		_cameraCutData[  2].SetTouchDictionary("nsick_wheelchair", 11);

		//nsick_3
		_cameraCutData[  3] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  2,   1,  -1), new Vector3(-0.2868581f, 0.8f, 0.740000f), new Vector3(-3.6f, 15.9f, 0.485f), -1, string.Empty);
		// Cut 3 offers two targets: nsick_door goes to close-up 13 and nsick_doorlock to close-up
		// 14. Each of those reuses the same key to reach a further cut, 52 and 45.
		_cameraCutData[  3].SetTouchDictionary("nsick_door", 13);
		_cameraCutData[  3].SetTouchDictionary("nsick_doorlock", 14);

		//nsick_4
		_cameraCutData[  4] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  5,   6,  -1), new Vector3(-1.04f, 1f, -0.65f), new Vector3(5.6f, 165.5f, -0.6f), -1, string.Empty);
		// Cuts 4 to 7 form a second ring: Right goes 4, 5, 7, 6 and back to 4. The toolbox leads
		// to close-up 15.
		_cameraCutData[  4].SetTouchDictionary("nsick_toolbox", 15);

		//Cut_nsick_5	
		_cameraCutData[  5] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  7,   4,  -1), new Vector3(-0.5f, 1f, -1.5f), new Vector3(-1.7f, -108.93f, -1.4f), -1, string.Empty);
		// haikan leads to close-up 30. There, holding the valve item takes precedence over the
		// plain haikan key.
		_cameraCutData[  5].SetTouchDictionary("nsick_haikan", 30);

		//Cut_nsick_6	
		_cameraCutData[  6] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  4,   7,  -1), new Vector3(-1f, 0.9f, -2), new Vector3(-1.682f, -282.5f, -0.582f), -1, string.Empty);
		// One cut can list several keys. Here the bed leads to 8 and the underbed to 12.
		_cameraCutData[  6].SetTouchDictionary("nsick_bed_inner", 8);
		_cameraCutData[  6].SetTouchDictionary("nsick_underbed", 12);

		//Cut_nsick_7	
		_cameraCutData[  7] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  6,   5,  -1), new Vector3(-0.500000f, 1f, -1.5f), new Vector3(-6.95f, 14.1f, -1.437f), -1, string.Empty);
		// nsick_wall_thisside returns from the second ring to cut 3 in the first.
		_cameraCutData[  7].SetTouchDictionary("nsick_wall_thisside", 3);

		//Cut_nsick_8	
		_cameraCutData[  8] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   6), new Vector3(0.5f, 1.2f, -2.4f), new Vector3(17.11f, -292.7f, -0.5f), -1, string.Empty);
		// Cut 8 has Right and Left set to -1, so only the Back button (to 6) shows. Its three
		// colliders lead to fade 25, the mbox close-up 17 and the console close-up 41.
		_cameraCutData[  8].SetTouchDictionary("nsick_pullout", 25);
		_cameraCutData[  8].SetTouchDictionary("nsick_mbox", 17);
		_cameraCutData[  8].SetTouchDictionary("nsick_mconsole", 41);

		//Cut_nsick_9	
		_cameraCutData[  9] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   0), new Vector3(-0.9f, 0.85f, 0.1f), new Vector3(63.1f, -162.39f, 9.38f), -1, string.Empty);
		// Touching the valve object goes to 2D cut 20, which shows the valve item sprite and
		// returns to 0.
		_cameraCutData[  9].SetTouchDictionary("nsick_item_valve", 20);
		
		//Cut_nsick_10	
		_cameraCutData[ 10] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   1), new Vector3(-1.3f, 1.3f, 1.8f), new Vector3(47.995f, -69.37f, 5.12f), -1, string.Empty);

		//Cut_nsick_11	
		_cameraCutData[ 11] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   2), new Vector3(0.7f, 0.8f, 0.6f), new Vector3(23, -261.569f, -4.4f), -1, string.Empty);
		// dollface is a collider key and leads to text cut 57. dolleye has no case in
		// SetEachColliderEnabledTrue, so it enables no collider and only matches when dolleye is
		// the selected item. In that case it wins over dollface and starts fade 58, then fade 49,
		// then item cut 50.
		_cameraCutData[ 11].SetTouchDictionary("nsick_dollface", 57);
		_cameraCutData[ 11].SetTouchDictionary("dolleye", 58);


		//Cut_nsick_12	
		_cameraCutData[ 12] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   6), new Vector3(-1f, 0.75f, -1.67f), new Vector3(27.7f, -288.7f, -7f), -1, string.Empty);
		// The crank pickup goes to 2D cut 21, whose Back is 6, not 12.
		_cameraCutData[ 12].SetTouchDictionary("nsick_item_crank", 21);

		//Cut_nsick_13	
		_cameraCutData[ 13] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   3), new Vector3(0.8f, 1.5f, 1.85f), new Vector3(21.58f, -6.76f, -5.4f), -1, string.Empty);
		// A key maps to different cuts in different tables. nsick_door gives 13 from cut 3, but
		// from cut 13 it gives 52, the locked-door text.
		_cameraCutData[ 13].SetTouchDictionary("nsick_door", 52);

		//Cut_nsick_14	
		_cameraCutData[ 14] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   3), new Vector3(-0.3f, 1.5f, 2.3f), new Vector3(22.9f, -370.14f, 4.469f), -1, string.Empty);
		// From close-up 14 the doorlock starts gimmick cut 45.
		_cameraCutData[ 14].SetTouchDictionary("nsick_doorlock", 45);


		//Cut_nsick_15
		_cameraCutData[ 15] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   4), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f,-187.4f,-4.6f), -1, string.Empty);
		// Touching the toolbox here starts fade 22. That fade leads to 2D cut 23 with the
		// hammerhandle sprite, which returns to 4.
		_cameraCutData[ 15].SetTouchDictionary("nsick_toolbox", 22);

		//Cut_nsick_17	
		_cameraCutData[ 17] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   8), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), -1, string.Empty);
		// The item lookup runs first, so with crank selected, touching the enabled mbox collider
		// gives fade 18. Without it, the same touch gives locked text 53, whose Back returns to
		// 17.
		_cameraCutData[ 17].SetTouchDictionary("crank", 18);
		_cameraCutData[ 17].SetTouchDictionary("nsick_mbox", 53);

		//Cut_nsick_18	
		_cameraCutData[ 18] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), -1, "2d_up_sprites/img_nsick_mbox_crankset");
		// A fadeOut cut. Its pointers are all -1, so no direction button shows. Its single
		// "fadeOutNextStep" key names the cut that follows once FadeOutOnComplete fires, here 19.
		// DisplayFadeOut shows the sprite path while the fade runs.
		_cameraCutData[ 18].SetTouchDictionary("fadeOutNextStep", 19);
		// The cut's sound is only read out through ReturnSE. The sounds DoGimmick plays are
		// separate from it.
		_cameraCutData[ 18].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_crank);

		//Cut_nsick_19	
		_cameraCutData[ 19] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  28), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), -1, "2d_up_sprites/img_nsick_mbox_open");
		// Cut 19's Back is 28, so the opened mbox chains into the hammerhead item cut 28, which
		// returns to 8.
		_cameraCutData[ 19].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_open);
		
		//Cut_nsick_20
		_cameraCutData[ 20] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  0), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), 0, "2d_up_sprites/img_item_valve");
		// ReturnFlagActionNo returns flag number 0 for cut 20. Every cut in this table that plays
		// item_get carries a flag number other than -1.
		_cameraCutData[ 20].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		// Cut 21 shows the crank item with flag 1 and returns to 6.
		_cameraCutData[ 21] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  6), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), 1, "2d_up_sprites/img_item_crank");
		_cameraCutData[ 21].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		// 2D and fadeOut cuts pass a sprite path under Resources for Display2D_Cut. 3D cuts pass
		// string.Empty.
		_cameraCutData[ 22] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f,-187.4f,-4.6f), -1, "2d_up_sprites/img_nsick_tbox_open");
		_cameraCutData[ 22].SetTouchDictionary("fadeOutNextStep", 23);
		_cameraCutData[ 22].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_toolbox_open);
		// Hammerhandle item cut: flag 2, back to 4.
		_cameraCutData[ 23] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  4), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f,-187.4f,-4.6f), 2, "2d_up_sprites/img_item_hammerhandle");
		_cameraCutData[ 23].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		// Same pose and Back as 23, but with flag -1 and the empty-box sprite, so showing it sets
		// no flag.
		_cameraCutData[ 24] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  4), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f,-187.4f,-4.6f), -1, "2d_up_sprites/img_nsick_tbox_open_empty");
		_cameraCutData[ 24].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_toolbox_open);

		// Entered from the nsick_pullout key of cut 8; fades into 26.
		_cameraCutData[ 25] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_pullout_open");
		_cameraCutData[ 25].SetTouchDictionary("fadeOutNextStep", 26);
		_cameraCutData[ 25].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_drawer_open);
		// Item cut: flag 3, back to 8.
		_cameraCutData[ 26] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  8), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 3, "2d_up_sprites/img_item_spray_empty");
		_cameraCutData[ 26].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		// The emptied pullout: flag -1, back to 8.
		_cameraCutData[ 27] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  8), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_pullout_open_empty");
		_cameraCutData[ 27].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_drawer_open);
		// Marked for the short iTween timing, which ReturniTweenShortTiming reports back.
		_cameraCutData[ 27].SetiTweenShortTiming(true);
		// Cut 19 leads here. Hammerhead item: flag 4, back to 8.
		_cameraCutData[ 28] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  8), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 4, "2d_up_sprites/img_item_hammerhead");
		_cameraCutData[ 28].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		// The opened mbox without its item: no flag, back to 8.
		_cameraCutData[ 29] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  8), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_mbox_open_empty");
		_cameraCutData[ 29].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_open);

		//Cut_nsick_30	
		_cameraCutData[ 30] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   5), new Vector3(-1.32f, 1.377f, -1.615f), new Vector3(38.365f, -115.187f, -5.45f), -1, string.Empty);
		// valve is an item key with no collider case. It only matches when valve is the selected
		// item and the haikan collider is touched; that touch then goes to 31 instead of text cut
		// 54.
		_cameraCutData[ 30].SetTouchDictionary("valve", 31);
		_cameraCutData[ 30].SetTouchDictionary("nsick_haikan", 54);

		//Cut_nsick_31	
		_cameraCutData[ 31] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   5), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 5, "2d_up_sprites/img_nsick_haikan");
		// 2D cut with flag 5 that returns to 5, not to 30.
		_cameraCutData[ 31].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_valve_set);

		//Cut_nsick_32	
		_cameraCutData[ 32] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_valverotate1");
		// The first of two fades in a row: 32 hands over to 33, and 33 to 3D cut 34 with flag 7.
		_cameraCutData[ 32].SetTouchDictionary("fadeOutNextStep", 33);
		_cameraCutData[ 32].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_valve_hit);

		//Cut_nsick_33	
		_cameraCutData[ 33] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_valverotate2");
		// Same sound as 32; FadeOutOnComplete moves on to 34.
		_cameraCutData[ 33].SetTouchDictionary("fadeOutNextStep", 34);
		_cameraCutData[ 33].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_valve_hit);

		//Cut_nsick_34	
		_cameraCutData[ 34] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   5), new Vector3(-1.32f, 1.377f, -1.615f), new Vector3(38.365f, -115.187f, -5.45f), 7, string.Empty);


		//Cut_nsick_35	
		_cameraCutData[ 35] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_faucet_water");
		// 2D cut with no flag, back to 1.
		_cameraCutData[ 35].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_water);

		//Cut_nsick_36	
		_cameraCutData[ 36] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_faucet_water");
		// Reuses 35's sprite as a fade and leads to 37, the spray item cut with flag 8.
		_cameraCutData[ 36].SetTouchDictionary("fadeOutNextStep", 37);
		_cameraCutData[ 36].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_water);

		//Cut_nsick_37	
		_cameraCutData[ 37] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 8, "2d_up_sprites/img_item_spray");
		_cameraCutData[ 37].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//Cut_nsick_38	
		_cameraCutData[ 38] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,   1), new Vector3(-1.45f, 1.57f, 2.1f), new Vector3(9.655f, -99.2f, -0.2f), -1, string.Empty);
		// mirror by itself gives text cut 56. Holding spray sends the same touch to fade 39
		// instead.
		_cameraCutData[ 38].SetTouchDictionary("nsick_mirror", 56);
		_cameraCutData[ 38].SetTouchDictionary("spray", 39);

		//Cut_nsick_39	
		_cameraCutData[ 39] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-1.45f, 1.57f, 2.1f), new Vector3(9.655f, -99.2f, -0.2f), -1, "2d_up_sprites/img_common_transparent256");
		// A fade showing the img_common_transparent256 sprite. It leads to 3D cut 40, which has
		// flag 9 and returns to 1.
		_cameraCutData[ 39].SetTouchDictionary("fadeOutNextStep", 40);
		_cameraCutData[ 39].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mirror_spray);

		//Cut_nsick_40	
		_cameraCutData[ 40] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  1), new Vector3(-1.45f, 1.57f, 2.1f), new Vector3(9.655f, -99.2f, -0.2f), 9, string.Empty);

		//Cut_nsick_41	
		_cameraCutData[ 41] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  8), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// The console collider starts gimmick cut 42.
		_cameraCutData[ 41].SetTouchDictionary("nsick_mconsole", 42);

		//Cut_nsick_42	
		_cameraCutData[ 42] = new CameraCutData(CutViewState.gimmick, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// A gimmick cut: DoGimmick opens the canvas for its GIMMICK number, and closing the canvas
		// sends "gimmickBack" or "gimmickSuccess". In every gimmick cut here, the gimmickBack
		// target equals the Back of the cut that led into it: 41's Back is 8, and 42 backs out to
		// 8.
		_cameraCutData[ 42].SetTouchDictionary("gimmickBack", 8);
		_cameraCutData[ 42].SetTouchDictionary("gimmickSuccess", 43);
		_cameraCutData[ 42].GIMMICK = 0;

		//Cut_nsick_43	
		_cameraCutData[ 43] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_mconsole_open");
		// Success chain: 43 fades into 44, the fuse item, which has flag 10 and returns to 8.
		_cameraCutData[ 43].SetTouchDictionary("fadeOutNextStep", 44);

		//Cut_nsick_44	
		_cameraCutData[ 44] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  8), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 10, "2d_up_sprites/img_item_fuse");
		_cameraCutData[ 44].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//Cut_nsick_45	
		_cameraCutData[ 45] = new CameraCutData(CutViewState.gimmick, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// Entered from 14; backing out goes to 3, which is 14's own Back.
		_cameraCutData[ 45].SetTouchDictionary("gimmickBack", 3);
		_cameraCutData[ 45].SetTouchDictionary("gimmickSuccess", 46);
		_cameraCutData[ 45].GIMMICK = 1;
		// DoGimmick plays no sound for GIMMICK 0 or 1. This cut carries its own SE, read through
		// ReturnSE.
		_cameraCutData[ 45].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_doorlock_boxopen);

		//Cut_nsick_46	
		_cameraCutData[ 46] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "gimmick_images/gimmick_nsicklock_bg");
		// Fades over the gimmick background sprite into 47, which has flag 11 and returns to 3.
		_cameraCutData[ 46].SetTouchDictionary("fadeOutNextStep", 47);

		//Cut_nsick_47	
		_cameraCutData[ 47] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  3), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 11, "2d_up_sprites/img_nsick_lockinner_open");
		_cameraCutData[ 47].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_doorlock_open);

		//Cut_nsick_48	
		_cameraCutData[ 48] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  3), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_lockinner_open");
		// Repeats 47's sprite without a flag and with a different sound.
		_cameraCutData[ 48].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_doorlock_boxopen);


		//Cut_nsick_49
		_cameraCutData[ 49] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_dollface_open");
		// Reached from fade 58; fades on to 50.
		_cameraCutData[ 49].SetTouchDictionary("fadeOutNextStep", 50);
		_cameraCutData[ 49].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_get_lockerkey);
		//Cut_nsick_50
		_cameraCutData[ 50] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  2), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 24, "2d_up_sprites/img_item_lockerkey");
		_cameraCutData[ 50].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//Cut_nsick_51	
		_cameraCutData[ 51] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_nsick_door_open");
		// A door fade that moves into the rouka block at 102.
		_cameraCutData[ 51].SetTouchDictionary("fadeOutNextStep", 102);
		_cameraCutData[ 51].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_door_open);
		// Eight fades in the table set DoSaveCut, and in each the value equals the fadeOutNextStep
		// target. The cut to save is therefore the one shown once the fade ends. All other cuts
		// keep -1.
		_cameraCutData[ 51].DoSaveCut = 102;

		//Cut_nsick_52	
		_cameraCutData[ 52] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  3), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");

		// Text cuts share the img_cuttext_makura sprite and differ only in CutTextJP and
		// CutTextEN, which CutTextGlobal chooses between.
		_cameraCutData[ 52].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_door_locked);
		_cameraCutData[ 52].CutTextJP = "ドアは開かない\n鍵がかかっているようだ";
		_cameraCutData[ 52].CutTextEN = "The door will not open.\nIt seems to be locked. ";
		//Cut_nsick_53	
		_cameraCutData[ 53] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  17), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		// Back to 17, the mbox close-up that leads here.
		_cameraCutData[ 53].SetiTweenShortTiming(true);

		_cameraCutData[ 53].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_locked);
		_cameraCutData[ 53].CutTextJP = "箱は開かない\n側面にちいさな穴があいている";
		_cameraCutData[ 53].CutTextEN = "The box will not open.\nA small hole is open on the side of the box.";
		//Cut_nsick_54	
		_cameraCutData[ 54] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  5), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		// No sound is set, so ReturnSE gives none for this cut.
		_cameraCutData[ 54].CutTextJP = "水道の配管だろうか";
		_cameraCutData[ 54].CutTextEN = "Is it the water supply plumbing?";
		//Cut_nsick_55	
		_cameraCutData[ 55] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  5), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[ 55].CutTextJP = "バルブは固くて回せない";
		_cameraCutData[ 55].CutTextEN = "The valve is tight and cannot turn.";
		//Cut_nsick_56	
		_cameraCutData[ 56] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  38), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		// Back to 38, the mirror close-up.
		_cameraCutData[ 56].SetiTweenShortTiming(true);

		_cameraCutData[ 56].CutTextJP = "・・・鏡だ";
		_cameraCutData[ 56].CutTextEN = "It is a mirror.";
		//Cut_nsick_57	
		_cameraCutData[ 57] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  11), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f,-245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[ 57].SetiTweenShortTiming(true);

		_cameraCutData[ 57].CutTextJP = "車椅子に人形の頭がのせられている";
		_cameraCutData[ 57].CutTextEN = "The doll head is on a wheelchair.";
		//Cut_nsick_58	
		_cameraCutData[ 58] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-1.45f, 1.57f, 2.1f), new Vector3(9.655f, -99.2f, -0.2f), -1, "2d_up_sprites/img_common_transparent256");
		// Fades to 49, which shows the dollface_open sprite and fades again into item cut 50.
		_cameraCutData[ 58].SetTouchDictionary("fadeOutNextStep", 49);
		_cameraCutData[ 58].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_dolleye_set);


		//rouka_100
		_cameraCutData[100] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  102,   101,  -1), new Vector3(5.153698f, 1.2f, -0.7100182f), new Vector3(-1.078f, -74.3f, -0.9f), -1, string.Empty);
		// First rouka ring: Right goes 100, 102, 103, 101 and back to 100. kousi leads to close-up
		// 108.
		_cameraCutData[100].SetTouchDictionary("rouka_roukakousi", 108);

		//rouka_101
		_cameraCutData[101] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  100,   103,  -1), new Vector3(5.30205f, 0.9f, 0.38f), new Vector3(-3.14f, -153.2f, -0.8f), -1, string.Empty);
		// nsickdoor starts fade 129, which moves to cut 0 and saves 0.
		_cameraCutData[101].SetTouchDictionary("rouka_nsickdoor", 129);

		//rouka_102
		_cameraCutData[102] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  103,   100,  -1), new Vector3(5.153698f, 1.1f, -0.7100182f), new Vector3(-3.58f, 8.88f, 0.61f), -1, string.Empty);
		// wagon leads to 117, where the leatherbox gimmick starts.
		_cameraCutData[102].SetTouchDictionary("rouka_wagon", 117);

		//rouka_103
		_cameraCutData[103] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  101,   102,  -1), new Vector3(5.153698f, 1f, 0.7f), new Vector3(-7f, 99.549f, 2.621f), -1, string.Empty);
		// roukainner moves into the second ring at 104.
		_cameraCutData[103].SetTouchDictionary("rouka_roukainner", 104);

		//rouka_104	
		_cameraCutData[104] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  105,   106,  -1), new Vector3(8f, 0.8f, 0.45f), new Vector3(-12.1f, 92.56f, -3.62f), -1, string.Empty);

		//rouka_105	
		_cameraCutData[105] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  107,   104,  -1), new Vector3(8f, 0.7f, 0.45f), new Vector3(-10.7f, 180.6f, -2.52f), -1, string.Empty);
		// Second ring: Right goes 104, 105, 107, 106 and back to 104. restroomdoor fades through
		// 130 to 300.
		_cameraCutData[105].SetTouchDictionary("rouka_restroomdoor", 130);

		//rouka_106	
		_cameraCutData[106] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  104,   107,  -1), new Vector3(8.7f, 0.85f, -0.2f), new Vector3(-8.2f, 10.8f, -0.097f), -1, string.Empty);
		// ebox leads to close-up 122.
		_cameraCutData[106].SetTouchDictionary("rouka_ebox", 122);

		//rouka_107	
		_cameraCutData[107] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  106,   105,  -1), new Vector3(8f, 0.7f, 0.45f), new Vector3(-9.16f, -101.8f, 2.6f), -1, string.Empty);
		// roukathisside returns to 100 in the first ring.
		_cameraCutData[107].SetTouchDictionary("rouka_roukathisside", 100);

		//rouka_108	
		_cameraCutData[108] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  100), new Vector3(4f, 0.8f, 0), new Vector3(-15f, -94f, 0.8f), -1, string.Empty);
		// kousidoor starts gimmick cut 115.
		_cameraCutData[108].SetTouchDictionary("rouka_roukakousidoor", 115);

		//rouka_109	
		_cameraCutData[109] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  111,   110,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, string.Empty);
		// Third ring: Right goes 109, 111, 112, 110 and back to 109. finalcorner leads to 131.
		_cameraCutData[109].SetTouchDictionary("rouka_finalcorner", 131);

		//rouka_110	
		_cameraCutData[110] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  109,   112,  -1), new Vector3(0.75f, 1.1f, 1f), new Vector3(-5.6f, -167.7f, 1.84f), -1, string.Empty);
		// uketuke leads to 126, and officedoor to fade 128 into the office block.
		_cameraCutData[110].SetTouchDictionary("rouka_uketuke", 126);
		_cameraCutData[110].SetTouchDictionary("rouka_officedoor", 128);

		//rouka_111	
		_cameraCutData[111] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  112,   109,  -1), new Vector3(0.75f, 1f, -1), new Vector3(-2.93f, 11.2f, 0.35f), -1, string.Empty);

		//rouka_112	
		_cameraCutData[112] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  110,   111,  -1), new Vector3(-0.75f, 1.3f, 0.2f), new Vector3(12.22f, -265.6f, -0.4f), -1, string.Empty);
		// From this side, kousidoor fades through 114 back to 103 in the first ring, saving 103.
		_cameraCutData[112].SetTouchDictionary("rouka_roukakousidoor", 114);

		//rouka_113	
		_cameraCutData[113] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2, 1, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_kdooropen_temae");
		// Fades to 109 and saves 109.
		_cameraCutData[113].SetTouchDictionary("fadeOutNextStep", 109);
		_cameraCutData[113].SetSoundEffect(SoundEffectManager.GameSoundEffect.rouka_kousi_open);
		_cameraCutData[113].DoSaveCut = 109;
		//rouka_114	
		_cameraCutData[114] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_kdooropen_office");
		_cameraCutData[114].SetTouchDictionary("fadeOutNextStep", 103);
		_cameraCutData[114].SetSoundEffect(SoundEffectManager.GameSoundEffect.rouka_kousi_open);
		_cameraCutData[114].DoSaveCut = 103;
		//rouka_115	
		_cameraCutData[115] = new CameraCutData(CutViewState.gimmick, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// Back to 100, the Back of 108 that opens it. Success fades through 116 to 109.
		_cameraCutData[115].SetTouchDictionary("gimmickBack", 100);
		_cameraCutData[115].SetTouchDictionary("gimmickSuccess", 116);
		_cameraCutData[115].GIMMICK = 2;

		//rouka_116	
		_cameraCutData[116] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 12, "2d_up_sprites/img_rouka_kdooropen_temae");
		// Carries flag 12, the same number as 207 and 211.
		_cameraCutData[116].SetTouchDictionary("fadeOutNextStep", 109);

		//rouka_117	
		_cameraCutData[117] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  102), new Vector3(5.413f, 0.85f, 0.545f), new Vector3(32.475f, -371.171f, 0f), -1, string.Empty);
		// leatherbox starts gimmick cut 118.
		_cameraCutData[117].SetTouchDictionary("rouka_leatherbox", 118);

		//rouka_118	
		_cameraCutData[118] = new CameraCutData(CutViewState.gimmick, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// Back to 102, which is 117's Back. Success goes to 119 and then 120.
		_cameraCutData[118].SetTouchDictionary("gimmickBack", 102);
		_cameraCutData[118].SetTouchDictionary("gimmickSuccess", 119);
		_cameraCutData[118].GIMMICK = 3;
	
		//rouka_119	
		_cameraCutData[119] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f),  new Vector3(40.94f, -187.4f, -4.6f), -1, "gimmick_images/gimmick_leatherboxlock/img_leatherbox_open");
		_cameraCutData[119].SetTouchDictionary("fadeOutNextStep", 120);

		//rouka_120	
		_cameraCutData[120] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  102),  new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 13, "2d_up_sprites/img_item_photopaper");
		// Photopaper item: flag 13, back to 102.
		_cameraCutData[120].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//rouka_121	
		_cameraCutData[121] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  102), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "gimmick_images/gimmick_leatherboxlock/img_leatherbox_open_empty");
		// The emptied leatherbox: no flag, back to 102.
		_cameraCutData[121].SetSoundEffect(SoundEffectManager.GameSoundEffect.rouka_leatherbox_open);

		//rouka_122	
		_cameraCutData[122] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  106), new Vector3(8.75f, 1.15f, 0.75f), new Vector3(40.8f, -330.402f, 6f), -1, string.Empty);
		// ebox by itself gives locked text 134. With redcrosskey selected, the same touch goes to
		// fade 123 and then to the knife item 124.
		_cameraCutData[122].SetTouchDictionary("rouka_ebox", 134);
		_cameraCutData[122].SetTouchDictionary("redcrosskey", 123);



		//rouka_123	
		_cameraCutData[123] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_rouka_fbox_open");
		_cameraCutData[123].SetTouchDictionary("fadeOutNextStep", 124);
		_cameraCutData[123].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_open);

		//rouka_124	
		_cameraCutData[124] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  106), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 19, "2d_up_sprites/img_item_knife");
		// Knife item: flag 19, back to 106.
		_cameraCutData[124].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//rouka_125	
		_cameraCutData[125] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  106), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_rouka_fbox_open_empty");
		_cameraCutData[125].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_open);

		//rouka_126	
		_cameraCutData[126] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  110), new Vector3(-0.5f, 1.45f, -0.6f), new Vector3(19.1f, -148f, -3.1f), -1, string.Empty);
		// pencil leads to 2D cut 127, which has flag 20 and returns to 110.
		_cameraCutData[126].SetTouchDictionary("rouka_item_pencil", 127);

		//rouka_127	
		_cameraCutData[127] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  110), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 20, "2d_up_sprites/img_item_pencil");
		_cameraCutData[127].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//rouka_128	
		_cameraCutData[128] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_officedooropen");
		// Office door fade into cut 200, which is also saved.
		_cameraCutData[128].SetTouchDictionary("fadeOutNextStep", 200);
		_cameraCutData[128].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_maindoor);
		_cameraCutData[128].DoSaveCut = 200;
		//rouka_129	
		_cameraCutData[129] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_nsickdooropen");
		_cameraCutData[129].SetTouchDictionary("fadeOutNextStep", 0);
		_cameraCutData[129].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_door_open);
		_cameraCutData[129].DoSaveCut = 0;
		//rouka_130	
		_cameraCutData[130] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_restroomdooropen");
		_cameraCutData[130].SetTouchDictionary("fadeOutNextStep", 300);
		_cameraCutData[130].SetSoundEffect(SoundEffectManager.GameSoundEffect.restroom_door_open);
		_cameraCutData[130].DoSaveCut = 300;
		//rouka_131	
		_cameraCutData[131] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  109), new Vector3(-0.6f, 1.67f, 0.2f), new Vector3(24.5f, -75.2f, -2.1f), -1, string.Empty);
		// finaldoor_lock by itself gives locked text 135. With finger selected, the touch goes to
		// fade 132, then fade 133, then 136.
		_cameraCutData[131].SetTouchDictionary("rouka_finaldoor_lock", 135);
		_cameraCutData[131].SetTouchDictionary("finger", 132);

		//rouka_132	
		_cameraCutData[132] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_fdoor_light");
		_cameraCutData[132].SetTouchDictionary("fadeOutNextStep", 133);
		_cameraCutData[132].SetSoundEffect(SoundEffectManager.GameSoundEffect.rouka_finallock_open);

		//rouka_133	
		_cameraCutData[133] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_rouka_fdoor_open");
		// The second fade of the final door; leads to 136.
		_cameraCutData[133].SetTouchDictionary("fadeOutNextStep", 136);
		_cameraCutData[133].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_door_open);

		//rouka_134	
		_cameraCutData[134] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  122), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[134].SetiTweenShortTiming(true);

		_cameraCutData[134].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_mbox_locked);
		_cameraCutData[134].CutTextJP = "鍵がかかっている";
		_cameraCutData[134].CutTextEN = "It is locked.";
		//rouka_135	
		_cameraCutData[135] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  131), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[135].SetiTweenShortTiming(true);

		_cameraCutData[135].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_door_locked);
		_cameraCutData[135].CutTextJP = "扉は開かない\n鍵がかかっているようだ";
		_cameraCutData[135].CutTextEN = "The door will not open.\nIt seems to be locked. ";
		//rouka_136	
		_cameraCutData[136] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 99, "2d_up_sprites/img_cuttext_makura");
		// All three of this cut's pointers are -1 and it has no touch keys, so no button shows and
		// no collider is enabled. ReturnFlagActionNo returns 99 for it.
		_cameraCutData[136].CutTextJP = "おめでとう、ゲームクリアです";
		_cameraCutData[136].CutTextEN = "Game Clear";
		//office_200	
		_cameraCutData[200] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  201,   202,  -1), new Vector3(0.2f, 1.4f, 2.5f), new Vector3(14.95f, -186.2f, -2.1f), -1, string.Empty);
		// Office ring: Right goes 200, 201, 203, 202 and back to 200. inner leads to 204.
		_cameraCutData[200].SetTouchDictionary("office_inner", 204);

		//office_201	
		_cameraCutData[201] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  203,   200,  -1), new Vector3(1f, 1.3f, 1.7f), new Vector3(1f, -88.51f, -1.32f), -1, string.Empty);
		// rack leads to 213, where the memo is; udesk leads to 214.
		_cameraCutData[201].SetTouchDictionary("office_rack", 213);
		_cameraCutData[201].SetTouchDictionary("office_udesk", 214);

		//office_202	
		_cameraCutData[202] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  200,   203,  -1), new Vector3(0.25f, 1.2f, 1.5f), new Vector3(3.4f, -251.8f, 2.5f), -1, string.Empty);
		// timecard leads to 205 and, from there, to gimmick 206.
		_cameraCutData[202].SetTouchDictionary("office_timecard", 205);
	
		//office_203	
		_cameraCutData[203] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  202,   201,  -1), new Vector3(0.5f, 1.4f, 0.5f), new Vector3(7.01f, 13.23f, 0f), -1, string.Empty);
		// door fades through 220 to 111 in the third rouka ring.
		_cameraCutData[203].SetTouchDictionary("office_door", 220);

		//office_204	
		_cameraCutData[204] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,   -1,  200), new Vector3(-0.2f, 1.25f, 0.8f), new Vector3(6.6f, -171.137f, -1.1f), -1, string.Empty);
		// pcdesk leads to 209, and soukodoor to 215.
		_cameraCutData[204].SetTouchDictionary("office_pcdesk", 209);
		_cameraCutData[204].SetTouchDictionary("office_soukodoor", 215);

		//office_205	
		_cameraCutData[205] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,   -1,  202), new Vector3(1.43f, 1.3f, 1f), new Vector3(13f, 89.14f, 2.427f), -1, string.Empty);
		_cameraCutData[205].SetTouchDictionary("office_timecard", 206);

		//office_206	
		_cameraCutData[206] = new CameraCutData(CutViewState.gimmick, new CameraCutDataScript.CutButtonPointer(  -1,   -1,  -1), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// Back to 202, which is 205's Back. Success goes to 207 and then 208.
		_cameraCutData[206].SetTouchDictionary("gimmickBack", 202);
		_cameraCutData[206].SetTouchDictionary("gimmickSuccess", 207);
		_cameraCutData[206].GIMMICK = 4;

		// Fade with flag 12 into the disk item 208.
		_cameraCutData[207] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(-0.45f, 0.6f, -1.4f),  new Vector3(40.94f, -187.4f, -4.6f), 12, "gimmick_images/gimmick_office_timecard/img_diskfromtimecard");
		_cameraCutData[207].SetTouchDictionary("fadeOutNextStep", 208);
		
		// Disk item: flag 14, back to 202.
		_cameraCutData[208] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  202), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 14, "2d_up_sprites/img_item_disk");
		_cameraCutData[208].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//office_209	
		_cameraCutData[209] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  204), new Vector3(-0.029f, 1.149f, -0.015f), new Vector3(19.553f, -182.771f, 0f), -1, string.Empty);
		// pcmain by itself gives text 227. With disk selected, the touch starts gimmick 210
		// instead.
		_cameraCutData[209].SetTouchDictionary("office_pcmain", 227);
		_cameraCutData[209].SetTouchDictionary("disk", 210);
		//office_210	
		_cameraCutData[210] = new CameraCutData(CutViewState.gimmick, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(0.8f, 1.3f, -1.5f), new Vector3(-5.96f, -282.02f, 5.7f), -1, string.Empty);
		// Back to 204, which is 209's Back. Success fades through 211 into the deskkey item 212.
		_cameraCutData[210].SetTouchDictionary("gimmickBack", 204);
		_cameraCutData[210].SetTouchDictionary("gimmickSuccess", 211);
		_cameraCutData[210].GIMMICK = 5;

		_cameraCutData[211] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(-0.45f, 0.6f, -1.4f),  new Vector3(40.94f, -187.4f, -4.6f), 12, "gimmick_images/gimimick_office_pcmain/img_office_cassette_open");
		_cameraCutData[211].SetTouchDictionary("fadeOutNextStep", 212);
		
		// Deskkey item: flag 15, back to 204. Unlike most 2D cuts, it has its own camera pose.
		_cameraCutData[212] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  204), new Vector3(-0.582f, 2.125f, 0), new Vector3(33.336f, -151.153f, 0f), 15, "2d_up_sprites/img_item_deskkey");
		_cameraCutData[212].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//office_213	
		_cameraCutData[213] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  201), new Vector3(-0.33f, 1.5f, 0.93f), new Vector3(31f, -74.84f, 0f), -1, string.Empty);
		_cameraCutData[213].SetTouchDictionary("office_memo", 219);

		//office_214	
		_cameraCutData[214] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  201), new Vector3(-0.6f, 1.388f, 1.14f), new Vector3(25.756f, -25.567f, 0f), -1, string.Empty);
		// pullout by itself gives locked text 228. With deskkey selected, it fades through 216 to
		// the siyaku item 217.
		_cameraCutData[214].SetTouchDictionary("office_pullout", 228);
		_cameraCutData[214].SetTouchDictionary("deskkey", 216);

		//office_215	
		_cameraCutData[215] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  204), new Vector3(-1.817f, 1.907f, -0.23f), new Vector3(28.686f, -212.069f, 0f), -1, string.Empty);
		// soukodoor fades through 221 into 3D cut 222.
		_cameraCutData[215].SetTouchDictionary("office_soukodoor", 221);


		//office_216	
		_cameraCutData[216] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(-0.45f, 0.6f, -1.4f),  new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_office_udesk_open");
		_cameraCutData[216].SetTouchDictionary("fadeOutNextStep", 217);
		_cameraCutData[216].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_drawer);

		//office_217	
		_cameraCutData[217] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  214), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 21, "2d_up_sprites/img_item_siyaku");
		// siyaku item: flag 21, back to 214.
		_cameraCutData[217].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		_cameraCutData[217].SetiTweenShortTiming(true);
		//office_218	
		_cameraCutData[218] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  214), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_office_udesk_open_empty");
		// The emptied drawer: no flag, back to 214.
		_cameraCutData[218].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_drawer);
		_cameraCutData[218].SetiTweenShortTiming(true);

		//office_219	
		_cameraCutData[219] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  201), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 22, "2d_up_sprites/img_item_memo");
		// Memo item: flag 22, back to 201.
		_cameraCutData[219].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//office_220	
		_cameraCutData[220] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2, 1, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_office_officedoor_open");
		// Office door fade to 111, which is also saved.
		_cameraCutData[220].SetTouchDictionary("fadeOutNextStep", 111);
		_cameraCutData[220].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_maindoor);
		_cameraCutData[220].DoSaveCut = 111;
		//office_221	
		_cameraCutData[221] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2, 1, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_office_soukodoor_in");
		// Fades into 3D cut 222. No DoSaveCut is set here.
		_cameraCutData[221].SetTouchDictionary("fadeOutNextStep", 222);
		_cameraCutData[221].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_innerdoor);
		//office_222	
		_cameraCutData[222] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  223), new Vector3(-1.511f, 1.285f, -1.797f), new Vector3(29.719f, -263.347f, 0f), -1, string.Empty);
		// Cut 222's Back is fade 223, so leaving this view always runs a fade back to 204.
		_cameraCutData[222].SetTouchDictionary("office_theman", 224);

		//office_223	
		_cameraCutData[223] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(2f, 1f, 0.5f), new Vector3(-10.7f, -97.25f, 1.21f), -1, "2d_up_sprites/img_office_soukodoor_out");
		_cameraCutData[223].SetTouchDictionary("fadeOutNextStep", 204);
		_cameraCutData[223].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_innerdoor);

		//office_224	
		_cameraCutData[224] =  new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  222), new Vector3(-0.114f, 1.18f, -2.169f), new Vector3(87.63f, -263.347f, -3.5f), -1, string.Empty);
		// theman by itself gives text 229. With knife selected, the touch goes to fade 225 and
		// then to the finger item 226.
		_cameraCutData[224].SetTouchDictionary("office_theman", 229);
		_cameraCutData[224].SetTouchDictionary("knife", 225);

		//office_225
		_cameraCutData[225] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), -1, "2d_up_sprites/img_common_transparent256");
		_cameraCutData[225].SetTouchDictionary("fadeOutNextStep", 226);
		_cameraCutData[225].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_fingercut);

		//office_226	
		_cameraCutData[226] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  222), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), 23, "2d_up_sprites/img_item_finger");
		// Finger item: flag 23, back to 222.
		_cameraCutData[226].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//office_227
		_cameraCutData[227] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  209), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[227].SetiTweenShortTiming(true);

		_cameraCutData[227].CutTextJP = "本体のスリットに何か差し込めそうだ";
		_cameraCutData[227].CutTextEN = "It seems to be able to put something\n into the slit of the body of machine.";
		//office_228	
		_cameraCutData[228] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  214), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[228].SetiTweenShortTiming(true);

		_cameraCutData[228].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_drawer_locked);
		_cameraCutData[228].CutTextJP = "鍵がかかっている";
		_cameraCutData[228].CutTextEN = "It is locked.";
		//office_229	
		_cameraCutData[229] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  224), new Vector3(1.344205f, 1.023123f, -2.144655f), new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[229].SetiTweenShortTiming(true);
		_cameraCutData[229].SetSoundEffect(SoundEffectManager.GameSoundEffect.office_theman_kick);
		_cameraCutData[229].CutTextJP = "へんじがない\nただのしかばねのようだ";
		_cameraCutData[229].CutTextEN = "No response. Looks dead.";
		//restroom_300	
		_cameraCutData[300] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  303,   301,  -1), new Vector3(-0.35f, 1.12f, 2.66f),  new Vector3(15.111f, -192.471f, -1.14f), -1, string.Empty);
		// Restroom ring: Right goes 300, 303, 302, 301 and back to 300. inner leads to 304.
		_cameraCutData[300].SetTouchDictionary("restroom_inner", 304);
		//restroom_301	
		_cameraCutData[301] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  300,   302,  -1), new Vector3(-0.8f, 1.0f, 2f),  new Vector3(4.014f, 100.59f, -0.495f), -1, string.Empty);
		// locker leads to 309.
		_cameraCutData[301].SetTouchDictionary("restroom_locker", 309);

		//restroom_302	
		_cameraCutData[302] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  301,   303,  -1), new Vector3(-0.45f, 1.1f, 1.35f),  new Vector3(9.3f, -4.2f, -0.582f), -1, string.Empty);
		// door fades through 317 to rouka cut 106, which is also saved.
		_cameraCutData[302].SetTouchDictionary("restroom_door", 317);

		//restroom_303	
		_cameraCutData[303] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  302,   300,  -1), new Vector3(0.3f, 1.2f, 1.75f),  new Vector3(6.99f, -86.1f, -0.6f), -1, string.Empty);
		// senmen leads to 313.
		_cameraCutData[303].SetTouchDictionary("restroom_senmen", 313);
		//restroom_304	
		_cameraCutData[304] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  300),  new Vector3(-1.75f, 1.25f, 0.25f),  new Vector3(7.65f, -254.35f, -1.068f), -1, string.Empty);
		// Three toilet keys. Cuts 305 and 306 have no touch keys and only return to 304; 307 holds
		// the water surface key.
		_cameraCutData[304].SetTouchDictionary("restroom_toilet1", 305);
		_cameraCutData[304].SetTouchDictionary("restroom_toilet2", 306);
		_cameraCutData[304].SetTouchDictionary("restroom_toilet3", 307);

		//restroom_305	
		_cameraCutData[305] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  304),  new Vector3(-0.45f, 1.45f, 0.5f),  new Vector3(43.42f, -272.05f, -9.6f), -1, string.Empty);

		//restroom_306	
		_cameraCutData[306] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  304),  new Vector3(-0.2f, 1.566f, -0.503f),  new Vector3(29.63f, -272.05f, 3.817f), -1, string.Empty);
		//restroom_307	
		_cameraCutData[307] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  304),  new Vector3(-0.5f, 1.566f, -1.4f),  new Vector3(41.03f, -269.9f, -4.2f), -1, string.Empty);
		// The water surface leads to item cut 308: dolleye, flag 16, back to 304.
		_cameraCutData[307].SetTouchDictionary("restroom_toilet3_watersurface", 308);

		//restroom_308	
		_cameraCutData[308] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  304), new Vector3(-0.45f, 0.6f, -1.4f), new Vector3(40.94f, -187.4f, -4.6f), 16, "2d_up_sprites/img_item_dolleye");
		// Like every item cut here, it carries a flag and plays item_get.
		_cameraCutData[308].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//restroom_309	
		_cameraCutData[309] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  301),  new Vector3(0.1f, 1.3f, 1.7f),  new Vector3(28.33f, -249.871f, -0.48f), -1, string.Empty);
		// restroom_locker by itself gives locked text 318. With lockerkey selected, it fades
		// through 310 to the bottle item 311.
		_cameraCutData[309].SetTouchDictionary("lockerkey", 310);
		_cameraCutData[309].SetTouchDictionary("restroom_locker", 318);
		
		//restroom_310	
		_cameraCutData[310] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_restroom_locker_open");
		_cameraCutData[310].SetTouchDictionary("fadeOutNextStep", 311);
		_cameraCutData[310].SetSoundEffect(SoundEffectManager.GameSoundEffect.restroom_locker_open);

		//restroom_311	
		_cameraCutData[311] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  301),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), 17, "2d_up_sprites/img_item_bottle");
		_cameraCutData[311].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);
		
		//restroom_312	
		_cameraCutData[312] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  301),  new Vector3(-0.5f, 1.566f, -1.4f),  new Vector3(41.03f, -269.9f, -4.2f), -1, "2d_up_sprites/img_restroom_locker_open_empty");
		// The emptied locker: no flag, back to 301.
		_cameraCutData[312].SetSoundEffect(SoundEffectManager.GameSoundEffect.restroom_locker_open);

		//restroom_313	
		_cameraCutData[313] = new CameraCutData(CutViewState.mode3D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  303),  new Vector3(-0.55f, 1.1f, 2.05f),  new Vector3(35.4f, -106.9f, 0.194f), -1, string.Empty);
		// senmen by itself gives text 319. With siyaku selected, it fades through 314 and 315,
		// then reaches the redcrosskey item 316.
		_cameraCutData[313].SetTouchDictionary("siyaku", 314);
		_cameraCutData[313].SetTouchDictionary("restroom_senmen", 319);

		//restroom_314	
		_cameraCutData[314] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_restroom_senmen2dup1");
		_cameraCutData[314].SetTouchDictionary("fadeOutNextStep", 315);
		_cameraCutData[314].SetSoundEffect(SoundEffectManager.GameSoundEffect.restroom_senmen_bubble);

		//restroom_315	
		_cameraCutData[315] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_restroom_senmen2dup2");
		// No sound is set, so only 314's sound belongs to this two-step fade.
		_cameraCutData[315].SetTouchDictionary("fadeOutNextStep", 316);

		//restroom_316	
		_cameraCutData[316] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  303),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), 18, "2d_up_sprites/img_item_redcrosskey");
		// Redcrosskey item: flag 18, back to 303.
		_cameraCutData[316].SetSoundEffect(SoundEffectManager.GameSoundEffect.item_get);

		//restroom_317	
		_cameraCutData[317] = new CameraCutData(CutViewState.fadeOut, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  -1),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_restroom_door_open");
		_cameraCutData[317].SetTouchDictionary("fadeOutNextStep", 106);
		_cameraCutData[317].SetSoundEffect(SoundEffectManager.GameSoundEffect.restroom_door_open);
		_cameraCutData[317].DoSaveCut = 106;
		//restroom_318	
		_cameraCutData[318] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  309),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[318].SetiTweenShortTiming(true);
		_cameraCutData[318].SetSoundEffect(SoundEffectManager.GameSoundEffect.nsick_door_locked);
		_cameraCutData[318].CutTextJP = "鍵がかかっている";
		_cameraCutData[318].CutTextEN = "It is locked.";
		//restroom_319	
		_cameraCutData[319] = new CameraCutData(CutViewState.mode2D, new CameraCutDataScript.CutButtonPointer(  -1,  -1,  313),  new Vector3(1.344205f, 1.023123f, -2.144655f),  new Vector3(36.814f, -245.994f, 0f), -1, "2d_up_sprites/img_cuttext_makura");
		_cameraCutData[319].SetiTweenShortTiming(true);

		_cameraCutData[319].CutTextJP = "汚水が悪臭をはなっている";
		_cameraCutData[319].CutTextEN = "Filthy water gives off a bad smell.";
	}

	/// <summary>
	/// Runs after every Awake, so the table is already built. Each Find needs an active object with
	/// exactly this name. A missing one yields null, and the following GetComponent or SetActive
	/// then throws. The last step applies the cut that CameraWorkScript reports as current.
	/// </summary>
	void Start () {
		_soundEffect = GameObject.Find("SoundEffectManager").GetComponent<SoundEffectManager>();

		// Each canvas is found first and deactivated second; in the other order, Find would return
		// null for it.
		_canvas_nsick_mconsole = GameObject.Find("GimmickCanvas_nsick_mconsole");
		_canvas_nsick_mconsole.SetActive(false);
		_canvas_nsick_lockinner = GameObject.Find("GimmickCanvas_nsick_lockinner");
		_canvas_nsick_lockinner.SetActive(false);
		_canvas_rouka_roukalock = GameObject.Find("GimmickCanvas_rouka_roukalock");
		_canvas_rouka_roukalock.SetActive(false);
		_canvas_rouka_leatherboxlock = GameObject.Find("GimmickCanvas_rouka_leatherboxlock");
		_canvas_rouka_leatherboxlock.SetActive(false);
		_canvas_office_timecard = GameObject.Find("GimmickCanvas_office_timecard");
		_canvas_office_timecard.SetActive(false);
		_canvas_office_pcmain = GameObject.Find("GimmickCanvas_office_pcmain");
		_canvas_office_pcmain.SetActive(false);

		//当たり判定の設定
		_collider_nsick_wall_inner = GameObject.Find("collider_nsick_wall_inner").GetComponent<BoxCollider>();
		_collider_nsick_wall_thisside = GameObject.Find("collider_nsick_wall_thisside").GetComponent<BoxCollider>();
		_collider_nsick_bed_inner = GameObject.Find("collider_nsick_bed_inner").GetComponent<BoxCollider>();
		_collider_nsick_cardboardbox = GameObject.Find("collider_nsick_cardboardbox").GetComponent<BoxCollider>();


		_collider_nsick_senmen = GameObject.Find("collider_nsick_senmen").GetComponent<BoxCollider>();
		_collider_nsick_wheelchair = GameObject.Find("collider_nsick_wheelchair").GetComponent<BoxCollider>();
		_collider_nsick_underbed = GameObject.Find("collider_nsick_underbed").GetComponent<BoxCollider>();
		_collider_nsick_door = GameObject.Find("collider_nsick_door").GetComponent<BoxCollider>();
		_collider_nsick_doorlock = GameObject.Find("collider_nsick_doorlock").GetComponent<BoxCollider>();
		_collider_nsick_toolbox = GameObject.Find("collider_nsick_toolbox").GetComponent<BoxCollider>();
		_collider_nsick_pullout = GameObject.Find("collider_nsick_pullout").GetComponent<BoxCollider>();
		_collider_nsick_mbox = GameObject.Find("collider_nsick_mbox").GetComponent<BoxCollider>();
		_collider_nsick_item_valve = GameObject.Find("collider_nsick_item_valve").GetComponent<BoxCollider>();
		_collider_nsick_item_crank = GameObject.Find("collider_nsick_item_crank").GetComponent<BoxCollider>();
		_collider_nsick_haikan = GameObject.Find("collider_nsick_haikan").GetComponent<BoxCollider>();

		_collider_nsick_mirror = GameObject.Find("collider_nsick_mirror").GetComponent<BoxCollider>();

		_collider_nsick_mconsole = GameObject.Find("collider_nsick_mconsole").GetComponent<BoxCollider>();

		_collider_nsick_dollface = GameObject.Find("collider_nsick_dollface").GetComponent<BoxCollider>();

		_collider_rouka_roukainner = GameObject.Find("collider_rouka_roukainner").GetComponent<BoxCollider>();
		_collider_rouka_roukathisside = GameObject.Find("collider_rouka_roukathisside").GetComponent<BoxCollider>();
		_collider_rouka_roukakousi = GameObject.Find("collider_rouka_roukakousi").GetComponent<BoxCollider>();
		_collider_rouka_roukakousidoor = GameObject.Find("collider_rouka_roukakousidoor").GetComponent<BoxCollider>();
		_collider_rouka_leatherbox = GameObject.Find("collider_rouka_leatherbox").GetComponent<BoxCollider>();

		_collider_rouka_wagon = GameObject.Find("collider_rouka_wagon").GetComponent<BoxCollider>();
		_collider_rouka_ebox = GameObject.Find("collider_rouka_ebox").GetComponent<BoxCollider>();
		_collider_rouka_uketuke = GameObject.Find("collider_rouka_uketuke").GetComponent<BoxCollider>();
		_collider_rouka_item_pencil = GameObject.Find("collider_rouka_item_pencil").GetComponent<BoxCollider>();
		_collider_rouka_officedoor = GameObject.Find("collider_rouka_officedoor").GetComponent<BoxCollider>();
		_collider_rouka_nsickdoor = GameObject.Find("collider_rouka_nsickdoor").GetComponent<BoxCollider>();
		_collider_rouka_restroomdoor = GameObject.Find("collider_rouka_restroomdoor").GetComponent<BoxCollider>();
		_collider_rouka_finaldoor = GameObject.Find("collider_rouka_finaldoor").GetComponent<BoxCollider>();
		_collider_rouka_finalcorner = GameObject.Find("collider_rouka_finalcorner").GetComponent<BoxCollider>();
		_collider_rouka_finaldoor_lock = GameObject.Find("collider_rouka_finaldoor_lock").GetComponent<BoxCollider>();

		_collider_office_inner = GameObject.Find("collider_office_inner").GetComponent<BoxCollider>();
		_collider_office_timecard = GameObject.Find("collider_office_timecard").GetComponent<BoxCollider>();

		_collider_office_pcdesk = GameObject.Find("collider_office_pcdesk").GetComponent<BoxCollider>();
		_collider_office_pcmain = GameObject.Find("collider_office_pcmain").GetComponent<BoxCollider>();
		_collider_office_rack = GameObject.Find("collider_office_rack").GetComponent<BoxCollider>();
		_collider_office_udesk = GameObject.Find("collider_office_udesk").GetComponent<BoxCollider>();
		_collider_office_soukodoor = GameObject.Find("collider_office_soukodoor").GetComponent<BoxCollider>();
		_collider_office_pullout = GameObject.Find("collider_office_pullout").GetComponent<BoxCollider>();
		_collider_office_memo = GameObject.Find("collider_office_memo").GetComponent<BoxCollider>();
		_collider_office_door = GameObject.Find("collider_office_door").GetComponent<BoxCollider>();
		_collider_office_theman = GameObject.Find("collider_office_theman").GetComponent<BoxCollider>();
	
		_collider_restroom_inner = GameObject.Find("collider_restroom_inner").GetComponent<BoxCollider>();
		_collider_restroom_toilet1 = GameObject.Find("collider_restroom_toilet1").GetComponent<BoxCollider>();
		_collider_restroom_toilet2 = GameObject.Find("collider_restroom_toilet2").GetComponent<BoxCollider>();
		_collider_restroom_toilet3 = GameObject.Find("collider_restroom_toilet3").GetComponent<BoxCollider>();
		_collider_restroom_toilet3_watersurface = GameObject.Find("collider_restroom_toilet3_watersurface").GetComponent<BoxCollider>();
		_collider_restroom_locker = GameObject.Find("collider_restroom_locker").GetComponent<BoxCollider>();
		_collider_restroom_senmen = GameObject.Find("collider_restroom_senmen").GetComponent<BoxCollider>();
		_collider_restroom_door = GameObject.Find("collider_restroom_door").GetComponent<BoxCollider>();

		 
		//右左後ろボタンの設定
		_btnMoveRight = GameObject.Find("Btn_MoveRight");
		_btnMoveLeft = GameObject.Find("Btn_MoveLeft");
		_btnMoveBack = GameObject.Find("Btn_MoveBack");

		// フェードアウト部分用のGameObjectの設定
		_imgDarkScreen = GameObject.Find ("imgDarkScreen");
		_img2Dup = GameObject.Find ("img2Dup");
		_cutText = GameObject.Find ("CutText");

		_imgDarkScreen.SetActive (false);
		_img2Dup.SetActive (false);
		_cutText.SetActive (false);

		//カメラの動きをいじるスクリプトを取得
		_cameraWorkScript = GameObject.Find("Main Camera").GetComponent<CameraWorkScript>();

		// Enables the starting cut's colliders and buttons. UpdateCurrentCameraCut repeats this on
		// every later successful move.
		SetColliders_and_DirectionButtons(_cameraWorkScript.ReturnCurrentCameraCut());
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// デバッグ確認用のメソッド
	/// </summary>
	private void SetColliders(){
	}

	/// <summary>
	/// カメラの向きと選択したアイテムをもとに、次に表示するカメラカットの番号を返す
	/// </summary>
	/// <returns>次に表示するカメラカットの番号を返す</returns>
	/// <param name="currentCameraCut">現在表示しているカメラカット</param>
	/// <param name="moveDirection">カメラの表示の向き
	/// Right ,Left, Back, その他</param>
	/// <param name="selectedItem">現在選択しているアイテム</param>
	public int UpdateCurrentCameraCut(int currentCameraCut, string moveDirection, string selectedItem){

		//次のカメラカットの情報
		int    returnNextCameraCut = -1;

			//移動方向が左右後ろの場合
		if (moveDirection == "Right" || moveDirection == "Left" || moveDirection == "Back") {
			// Only reached for the three direction strings. The pointer read here may be -1 when
			// the cut has no neighbour that way, for example Right from cut 8.
			switch (moveDirection) {
				case ("Right"):
					returnNextCameraCut = _cameraCutData [currentCameraCut].DirectionButton.Right;
					break;
				case ("Left"):
					returnNextCameraCut = _cameraCutData [currentCameraCut].DirectionButton.Left;
					break;
				case ("Back"):
					returnNextCameraCut = _cameraCutData [currentCameraCut].DirectionButton.Back;
					break;
			}
		} else {
			//選択したアイテムの情報をもとに次のカメラカットの情報を設定する
			returnNextCameraCut = _cameraCutData [currentCameraCut].SearchTouchDictionary (selectedItem);

			//返ってきた値が-1だったら、もう一度moveDirectionをもとに探す
			if (returnNextCameraCut == -1) {
				// A second lookup keyed by moveDirection resolves a touched collider's key, or the
				// "fadeOutNextStep", "gimmickBack" and "gimmickSuccess" strings. Because the item
				// is tried first, touching the mirror in cut 38 with spray selected gives 39; with
				// another item or none it gives 56.
				returnNextCameraCut = _cameraCutData [currentCameraCut].SearchTouchDictionary (moveDirection);
			}
		}

		//返ってくる次のカットが-1でない場合はコライダーとBtnの設定をする
		if (returnNextCameraCut != -1) {
			// A -1 result leaves colliders and buttons as they were, so a dead-end press changes
			// nothing on screen.
			SetColliders_and_DirectionButtons (returnNextCameraCut);
		}

		// -1 tells the caller there is no move.
		return returnNextCameraCut;
	}

	/// <summary>
	/// 現在表示しているカメラカットの情報をもとに、
	/// 左右後ろボタンのSetActive状態、当たり判定の有無を設定する
	/// </summary>
	public void SetColliders_and_DirectionButtons(int _cameraCut){
		//当たり判定を設定する
		SetTouchColliders (_cameraCut);
		//左右ボタンのSetActive表示を設定する
		SetDirectionButtonActive (_cameraCut);

	}

	/// <summary>
	/// Reads the cut's GIMMICK number and activates the matching canvas. Cuts that are not gimmick
	/// cuts keep -1 and return at once. Cases 2 to 5 also play a start sound; 0 and 1 do not. A
	/// number above 5 matches no case and does nothing.
	/// </summary>
	public void DoGimmick(int currentCameraCut){
		int gimmickNumber = _cameraCutData [currentCameraCut].GIMMICK;

		if (gimmickNumber == -1) {
			return;
		}

		switch(gimmickNumber){
			case 0:
			_canvas_nsick_mconsole.SetActive (true);
			break;
			case 1:
			_canvas_nsick_lockinner.SetActive (true);
			break;
			case 2:
			_canvas_rouka_roukalock.SetActive (true);
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.rouka_kousi_lockgimick_start);
			break;
			case 3:
			_canvas_rouka_leatherboxlock.SetActive(true);
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.rouka_leatherbox_gimmick_start);
			break;
			case 4:
			_canvas_office_timecard.SetActive (true);
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.office_timecard_gimmick_start);
			break;
			case 5:
			_canvas_office_pcmain.SetActive (true);
			_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.office_pc_startup);
			break;

		}
	}

	/// <summary>
	/// Takes the gimmick number, not the cut number. It closes that canvas and asks
	/// CameraWorkScript to move with "gimmickBack", which the gimmick cut's table maps to the cut
	/// to return to, such as 8 from cut 42.
	/// </summary>
	public void OnClick_GimmickBackButton(int paramGimmickNo){
		switch(paramGimmickNo){
		case 0:
			//mconsoleギミックの戻るボタンが押されたら、mconsoleギミック内の回転位置をリセットしておく
			GameObject.Find ("GimmickManager_mconsole").GetComponent<Gimmick_MconsoleScript>().ResetGimmick();
			// The reset lookup runs while this canvas is still active; GameObject.Find only
			// returns active objects.
			_canvas_nsick_mconsole.SetActive (false);
			break;
		case 1:
			_canvas_nsick_lockinner.SetActive (false);
			break;
		case 2:
			_canvas_rouka_roukalock.SetActive (false);
			break;
		case 3:
			_canvas_rouka_leatherboxlock.SetActive (false);
			break;
		case 4:
			_canvas_office_timecard.SetActive (false);
			break;
		case 5:
			_canvas_office_pcmain.SetActive (false);
			break;
		}

		_cameraWorkScript.doCameraMove ("gimmickBack");
	}

	/// <summary>
	/// Closes the canvas like the back button does, but sends "gimmickSuccess", which takes cut 42
	/// on to fade 43. Only gimmick 0 gets a reset, and only on the back path.
	/// </summary>
	public void OnSuccessGimmick(int paramGimmickNo){
		switch(paramGimmickNo){
		case 0:
			_canvas_nsick_mconsole.SetActive (false);
			break;
		case 1:
			_canvas_nsick_lockinner.SetActive (false);
			break;
		case 2:
			_canvas_rouka_roukalock.SetActive (false);
			break;
		case 3:
			_canvas_rouka_leatherboxlock.SetActive (false);
			break;
		case 4:
			_canvas_office_timecard.SetActive (false);
			break;
		case 5:
			_canvas_office_pcmain.SetActive (false);
			break;
		}
		
		_cameraWorkScript.doCameraMove ("gimmickSuccess");
	}

	/// <summary>
	/// 引数のカメラカットの情報を使って、2Dのカットを表示する
	/// </summary>
	/// <param name="cameraCut">Camera cut.</param>
	public void Display2D_Cut(int cameraCut){
		// The overlay is switched on before the sprite lookup below. That lookup finds img2Dup by
		// name and would get null while the object is inactive.
		_img2Dup.SetActive (true);
		_imgDarkScreen.SetActive (true);
		// The text is CutTextGlobal, which is string.Empty for cuts that never set a text.
		_cutText.SetActive (true);

		//テキストをセットする
		_cutText.GetComponent<Text>().text = _cameraCutData [cameraCut].CutTextGlobal;
		//画像をセットする
		GameObject.Find("img2Dup").GetComponent<Image>().sprite = Resources.Load<Sprite>(_cameraCutData[cameraCut].ReturnImage2D());
	}

	/// <summary>
	/// 2Dのカットを非表示にする
	/// </summary>
	public void Hide2D_Cut(){
		// Turns off the same three objects Display2D_Cut turns on. FadeOutOnComplete calls this
		// before the next move.
		_img2Dup.SetActive (false);
		_imgDarkScreen.SetActive (false);
		_cutText.SetActive (false);

	}

	/// <summary>
	/// フェードアウトのあとに、次の処理に移る
	/// </summary>
	public void DisplayFadeOut(int cameraCut){
		//一時保存を行う
		_tmpFadeOutCameraCut = cameraCut;
		// The cut's sprite and text appear first, and the black image is then tweened in over
		// them.
		Display2D_Cut (cameraCut);
		// iTween calls FadeOutUpdate by name with values rising from 0 to 1 over 1.5 seconds on an
		// ease-in cubic curve, then calls FadeOutOnComplete by name once. Both method names are
		// passed as strings, so renaming either method means changing these strings too.
		iTween.ValueTo(this.gameObject , iTween.Hash( "from" , 0.0f ,"to" , 1.0f , "time" , 1.5f , "onupdate" , "FadeOutUpdate" , "oncomplete" ,"FadeOutOnComplete", "easetype", iTween.EaseType.easeInCubic ) );
	}

	/// <summary>
	/// iTweenで黒塗りの透明度を上げるメソッド。致命的にわかりづらい
	/// </summary>
	/// <param name="alpha">Alpha.透明度の値</param>
	void FadeOutUpdate(float alpha){
		//フェードアウトの実行
		GameObject.Find ("imgBlackFadeOut").GetComponent<UnityEngine.UI.Image> ().color = new Color(0.0f, 0.0f, 0.0f, alpha );
	}

	/// <summary>
	/// 黒塗りのiTween終了時に呼び出される
	/// </summary>
	void FadeOutOnComplete(){
		
		// Sets the black layer back to transparent, so the next cut starts without the black
		// cover.
		GameObject.Find ("imgBlackFadeOut").GetComponent<UnityEngine.UI.Image> ().color = new Color(0.0f, 0.0f , 0.0f , 0f);
		// The close-up is hidden before the camera moves, so the "fadeOutNextStep" target cut
		// starts with the 2D layer off. If that target is itself a fadeOut cut, such as 32 leading
		// to 33, the next DisplayFadeOut shows it again.
		Hide2D_Cut ();
		// Sends the key that every fadeOut cut in the table stores, with the next cut as its
		// value.
		_cameraWorkScript.doCameraMove ("fadeOutNextStep");
	}

	/// <summary>
	/// 一度選択して触れたコライダーのリンクを削除する
	///  主にアイテムが取得され終わった時
	/// </summary>
	/// <param name="cameraCut">Camera cut.</param>
	/// <param name="colliderKey">Collider key.</param>
	public void RemoveColliderLink(int cameraCut, string colliderKey){
		// Removes a key from one cut's touch table; Dictionary.Remove ignores a key that is not
		// there. The cut's colliders only change the next time SetColliders_and_DirectionButtons
		// runs for it.
		_cameraCutData[cameraCut].RemoveTouchDictionary(colliderKey);
	}

	/// <summary>
	/// リンクを追加する
	/// </summary>
	/// <param name="cameraCut">Camera cut.</param>
	/// <param name="colliderKey">Collider key.</param>
	/// <param name="colliderValue">Collider value.</param>
	public void AddColliderLink(int cameraCut, string colliderKey, int colliderValue){
		// Goes through Dictionary.Add, so adding a key the cut already holds throws
		// ArgumentException. To retarget a link, remove the old one first.
		_cameraCutData [cameraCut].SetTouchDictionary (colliderKey, colliderValue);
	}

	/// <summary>
	/// カットのフラグを処理するアクションを返す
	/// </summary>
	/// <returns>フラグを処理するアクション</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public int ReturnFlagActionNo(int cameraCut){
		// Returns the flag number given to the constructor, -1 for cuts built without one.
		return _cameraCutData [cameraCut].ReturnFlagActionNo ();
	}

	/// <summary>
	/// getCameraPosition
	/// </summary>
	/// <returns>The camera position.</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public Vector3 ReturnCameraPosition(int cameraCut){
		
		// The stored position is read before the range check, so an unassigned slot throws here.
		Vector3 temp = _cameraCutData[cameraCut].CutCameraPosition;

		//表示に使う座標位置を算出する
		Vector3 returnPosition = new Vector3(0f, 0f, 0f);

		// Each block of cut numbers is shifted along x by its own offset: 0 to 99 by 0, 100 to 199
		// by 50, 200 to 298 by 150, and 300 to 398 by 100. For example, cut 100 stores x 5.153698
		// and returns 55.153698. Numbers outside these ranges return (0, 0, 0).
		if (0 <= cameraCut && cameraCut < 100) {
			returnPosition = new Vector3 (temp.x, temp.y, temp.z);
		}
		else if (100 <= cameraCut && cameraCut < 200) {
			returnPosition = new Vector3 (temp.x + 50f, temp.y, temp.z);
		}
		else if (200 <= cameraCut && cameraCut < 299) {
			// Cut 200 stores x 0.2 and returns 150.2.
			returnPosition = new Vector3 (temp.x + 150f, temp.y, temp.z);
		}
		else if (300 <= cameraCut && cameraCut < 399) {
			// Cut 300 stores x -0.35 and returns 99.65.
			returnPosition = new Vector3 (temp.x + 100f, temp.y, temp.z);
		}


		return returnPosition;

	}

	/// <summary>
	/// セーブするカメラカットを返す
	/// </summary>
	/// <returns>The do save cut.</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public int ReturnDoSaveCut(int cameraCut){
		// Returns -1 unless the cut is one of the door fades that set DoSaveCut.
		return _cameraCutData [cameraCut].DoSaveCut;
	}
	/// <summary>
	/// get the Euler angle to the camera cut.
	/// </summary>
	/// <returns>The camera euler angle.</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public Vector3 ReturnCameraEulerAngle(int cameraCut){
		// Unlike the position, the Euler angles come back as stored, with no per-block shift.
		return _cameraCutData [cameraCut].CutCameraEulerAngle;
	}

	/// <summary>
	/// Gets Cutstyle when checked Dictionar
	/// </summary>
	/// <returns>The cut view state.</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public CutViewState ReturnCutViewState(int cameraCut){
		// The mode is fixed by the constructor; it has no setter.
		return _cameraCutData [cameraCut].CutViewState;
	}

	/// <summary>
	/// SEの取得
	/// </summary>
	/// <returns>The SE.</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public SoundEffectManager.GameSoundEffect ReturnSE(int cameraCut){
		// Returns GameSoundEffect.none for cuts that never called SetSoundEffect.
		return _cameraCutData [cameraCut].ReturnSE ();
	}

	/// <summary>
	/// iTweenの時間の長さが通常cut用か2D計算用かを取得する
	/// </summary>
	/// <returns><c>true</c>, if i tween short timing was returned, <c>false</c> otherwise.</returns>
	/// <param name="cameraCut">Camera cut.</param>
	public bool ReturniTweenShortTiming(int cameraCut){
		// False unless Awake called SetiTweenShortTiming(true) for the cut.
		return _cameraCutData [cameraCut].ReturniTweenShortTiming ();
	}



	//新規メソッド
	/// <summary>
	/// 左右後ろ用のボタンの表示非表示を設定する
	/// 引数はCameraCutの値
	/// </summary>
	public void SetDirectionButtonActive(int cameraCutNumber){
		//Rightボタンをなくす
		_btnMoveRight.SetActive (_cameraCutData [cameraCutNumber].DirectionButton.Right != -1);
		//Leftボタンをなくす
		_btnMoveLeft.SetActive (_cameraCutData [cameraCutNumber].DirectionButton.Left != -1);
		//Backボタンをなくす
		_btnMoveBack.SetActive (_cameraCutData [cameraCutNumber].DirectionButton.Back != -1);

	}

	/// <summary>
	/// Hides all three buttons whatever the cut; SetDirectionButtonActive shows them again.
	/// </summary>
	public void HideAllDirectionButtons(){
		_btnMoveRight.SetActive (false);
		_btnMoveLeft.SetActive (false);
		_btnMoveBack.SetActive (false);
	}

	/// <summary>
	/// カットごとの当たり判定を設定する
	/// </summary>
	/// <param name="cameraCutNumber">Camera cut number.</param>
	private void SetTouchColliders(int cameraCutNumber){
		//すべて当たり判定を無効にする
		SetAllCollidersEnabledFalse();
		// Everything is disabled first, so no collider from the previous cut stays on. Then one
		// collider is enabled per key. Cut 0's keys enable nsick_wall_inner and
		// nsick_cardboardbox. Item keys such as spray, and control keys such as fadeOutNextStep,
		// match no case and enable nothing.
		foreach (string tag in _cameraCutData[cameraCutNumber].TouchDictionary.Keys) {
			//タグ名を元に、カット情報に入っている当たり判定をオンにする
			SetEachColliderEnabledTrue(tag);
		}
	}

	/// <summary>
	/// すべての当たり判定を無効にする
	/// </summary>
	private void SetAllCollidersEnabledFalse(){
		// Every collider field is listed here. A field left out would stay enabled after whichever
		// cut last turned it on.
		_collider_nsick_wall_inner.enabled = false;
		_collider_nsick_wall_thisside.enabled = false;
		_collider_nsick_bed_inner.enabled = false;
		_collider_nsick_cardboardbox.enabled = false;
		
		_collider_nsick_senmen.enabled = false;
		_collider_nsick_wheelchair.enabled = false;
		_collider_nsick_underbed.enabled = false;
		_collider_nsick_door.enabled = false;
		_collider_nsick_doorlock.enabled = false;
		_collider_nsick_toolbox.enabled = false;
		_collider_nsick_pullout.enabled = false;
		_collider_nsick_mbox.enabled = false;
		_collider_nsick_item_valve.enabled = false;
		_collider_nsick_item_crank.enabled = false;
		_collider_nsick_haikan.enabled = false;
		_collider_nsick_mirror.enabled = false;
		_collider_nsick_mconsole.enabled = false;
		_collider_nsick_dollface.enabled = false;

		_collider_rouka_roukainner.enabled = false;
		_collider_rouka_roukathisside.enabled = false;

		_collider_rouka_roukakousi.enabled = false;
		_collider_rouka_roukakousidoor.enabled = false;
		_collider_rouka_leatherbox.enabled = false;


		_collider_rouka_wagon.enabled = false;

		_collider_rouka_ebox.enabled = false;
		_collider_rouka_uketuke.enabled = false;
		_collider_rouka_officedoor.enabled = false;
		_collider_rouka_nsickdoor.enabled = false;
		_collider_rouka_restroomdoor.enabled = false;
		_collider_rouka_finaldoor.enabled = false;
		_collider_rouka_finalcorner.enabled = false;
		_collider_rouka_item_pencil.enabled = false;
		_collider_rouka_finaldoor_lock.enabled = false;

		_collider_office_inner.enabled = false;
		_collider_office_timecard.enabled = false;
		_collider_office_pcdesk.enabled = false;
		_collider_office_pcmain.enabled = false;
		_collider_office_rack.enabled = false;
		_collider_office_udesk.enabled = false;
		_collider_office_soukodoor.enabled = false;
		_collider_office_pullout.enabled = false;
		_collider_office_memo.enabled = false;
		_collider_office_door.enabled = false;
		_collider_office_theman.enabled = false;

		_collider_restroom_inner.enabled = false;
		_collider_restroom_toilet1.enabled = false;
		_collider_restroom_toilet2.enabled = false;
		_collider_restroom_toilet3.enabled = false;
		_collider_restroom_toilet3_watersurface.enabled = false;
		_collider_restroom_locker.enabled = false;
		_collider_restroom_senmen.enabled = false;
		_collider_restroom_door.enabled = false;
	}

	/// <summary>
	/// スイッチケースで_collider_TAG.enabled = trueしていく
	/// </summary>
	private void SetEachColliderEnabledTrue(string colliderKey){
		// Maps a touch key to its collider by exact, case-sensitive string match. Unknown keys,
		// including item and control keys, fall through without effect.
		switch (colliderKey) {

		case "nsick_wall_inner":
			_collider_nsick_wall_inner.enabled = true;
			break;
		case "nsick_wall_thisside":
			_collider_nsick_wall_thisside.enabled = true;
			break;
		case "nsick_bed_inner":
			_collider_nsick_bed_inner.enabled = true;
			break;
		case "nsick_cardboardbox":
			_collider_nsick_cardboardbox.enabled = true;
			break;
		case "nsick_senmen":
			_collider_nsick_senmen.enabled = true;
			break;
		case "nsick_wheelchair":
			_collider_nsick_wheelchair.enabled = true;
			break;
		case "nsick_underbed":
			_collider_nsick_underbed.enabled = true;
			break;
		case "nsick_door":
			_collider_nsick_door.enabled = true;
			break;
		case "nsick_doorlock":
			_collider_nsick_doorlock.enabled = true;
			break;
		case "nsick_toolbox":
			_collider_nsick_toolbox.enabled = true;
			break;
		case "nsick_pullout":
			_collider_nsick_pullout.enabled = true;
			break;
		case "nsick_mbox":
			_collider_nsick_mbox.enabled = true;
			break;
		case "nsick_item_valve":
			_collider_nsick_item_valve.enabled = true;
			break;
		case "nsick_item_crank":
			_collider_nsick_item_crank.enabled = true;
			break;
		case "nsick_haikan":
			_collider_nsick_haikan.enabled = true;
			break;
		case "nsick_mirror":
			_collider_nsick_mirror.enabled = true;
			break;
		case "nsick_mconsole":
			_collider_nsick_mconsole.enabled = true;
			break;
		case "nsick_dollface":
			_collider_nsick_dollface.enabled = true;
			break;

		case "rouka_roukainner":
			_collider_rouka_roukainner.enabled = true;
			break;
		case "rouka_roukathisside":
			_collider_rouka_roukathisside.enabled = true;
			break;
		case "rouka_roukakousi":
			_collider_rouka_roukakousi.enabled = true;
			break;
		case "rouka_roukakousidoor":
			_collider_rouka_roukakousidoor.enabled = true;
			break;
		case "rouka_leatherbox":
			_collider_rouka_leatherbox.enabled = true;
			break;
		case "rouka_wagon":
			_collider_rouka_wagon.enabled = true;
			break;

		case "rouka_ebox":
			_collider_rouka_ebox.enabled = true;
			break;
		case "rouka_uketuke":
			_collider_rouka_uketuke.enabled = true;
			break;
		case "rouka_item_pencil":
			_collider_rouka_item_pencil.enabled = true;
			break;

		case "rouka_officedoor":
			_collider_rouka_officedoor.enabled = true;
			break;
		case "rouka_nsickdoor":
			_collider_rouka_nsickdoor.enabled = true;
			break;
		case "rouka_restroomdoor":
			_collider_rouka_restroomdoor.enabled = true;
			break;
		case "rouka_finaldoor":
			_collider_rouka_finaldoor.enabled = true;
			break;
		case "rouka_finalcorner":
			_collider_rouka_finalcorner.enabled = true;
			break;
		case "rouka_finaldoor_lock":
			_collider_rouka_finaldoor_lock.enabled = true;
			break;


		case "office_inner":
			_collider_office_inner.enabled = true;
			break;
		case "office_timecard":
			_collider_office_timecard.enabled = true;
			break;
		case "office_pcdesk":
			_collider_office_pcdesk.enabled = true;
			break;
		case "office_pcmain":
			_collider_office_pcmain.enabled = true;
			break;
		case "office_rack":
			_collider_office_rack.enabled = true;
			break;
		case "office_udesk":
			_collider_office_udesk.enabled = true;
			break;
		case "office_soukodoor":
			_collider_office_soukodoor.enabled = true;
			break;
		case "office_pullout":
			_collider_office_pullout.enabled = true;
			break;
		case "office_memo":
			_collider_office_memo.enabled = true;
			break;
		case "office_door":
			_collider_office_door.enabled = true;
			break;
		case "office_theman":
			_collider_office_theman.enabled = true;
			break;

		case "restroom_inner":
			_collider_restroom_inner.enabled = true;
			break;
		case "restroom_toilet1":
			_collider_restroom_toilet1.enabled = true;
			break;
		case "restroom_toilet2":
			_collider_restroom_toilet2.enabled = true;
			break;
		case "restroom_toilet3":
			_collider_restroom_toilet3.enabled = true;
			break;
		case "restroom_toilet3_watersurface":
			_collider_restroom_toilet3_watersurface.enabled = true;
			break;
		case "restroom_locker":
			_collider_restroom_locker.enabled = true;
			break;
		case "restroom_senmen":
			_collider_restroom_senmen.enabled = true;
			break;
		case "restroom_door":
			_collider_restroom_door.enabled = true;
			break;
		}
	}

	/// <summary>
	/// 左右後ろ用ボタンの情報を持ったstruct
	/// </summary>
	public struct CutButtonPointer{
		/// <summary>
		/// The cut the Right button leads to, or -1 for no button.
		/// </summary>
		public int Right;
		public int Left;
		public int Back;

		/// <summary>
		/// Because this is a struct, the DirectionButton getter returns a copy. To change a
		/// neighbour, assign a whole new CutButtonPointer through the setter.
		/// </summary>
		public CutButtonPointer(int paramRight, int paramLeft, int paramBack){
			Right = paramRight;
			Left = paramLeft;
			Back = paramBack;

		}
	}

	/// <summary>
	/// Cut style of 2d or 3d - mode2D, mode3D
	/// </summary>
	public enum CutViewState{
		/// <summary>
		/// In the table, every fadeOut cut has all pointers -1 and a single fadeOutNextStep key.
		/// Every gimmick cut has all pointers -1 plus gimmickBack and gimmickSuccess keys.
		/// </summary>
		mode2D = 0,
		mode3D = 1,
		fadeOut =2,
		gimmick = 3
	}

	// 変数内容をすべてクラスに内包
	private class CameraCutData{
		/// <summary>
		/// One row of the cut table. The class is private to this script, so other scripts reach it
		/// only through the Return methods above.
		/// </summary>
		private CutViewState _cutViewState;
		private CutButtonPointer _cutButtonPointer;
		private Vector3 _cameraPosition;
		private Vector3 _cameraEulerAngle;
		/// <summary>
		/// Touch table. The key is a collider key, an item name or a control string, and the value
		/// is the next cut.
		/// </summary>
		private Dictionary <string,int> _touchPointer;
		/// <summary>
		/// The number ReturnFlagActionNo gives back, -1 when the cut has none.
		/// </summary>
		private int _doFlagNo;
		/// <summary>
		/// Sprite path for Resources.Load in Display2D_Cut, relative to a Resources folder and
		/// without a file extension.
		/// </summary>
		private string _img2dup;
		/// <summary>
		/// Index of the gimmick canvas, 0 to 5, or -1; Awake sets it through GIMMICK after
		/// construction.
		/// </summary>
		private int _gimmick;
		private SoundEffectManager.GameSoundEffect _se;
		private bool _iTweenShortTiming;
		private string _cuttextJP;
		private string _cuttextEN;
		/// <summary>
		/// The cut number to save, or -1.
		/// </summary>
		private int _doSaveCut;

		//CameraCutDataのコンストラクタ
		public CameraCutData(){
			// Not called by Awake, where every row uses the constructor below.
			_cutViewState = CutViewState.mode3D;
			_cutButtonPointer = new CutButtonPointer (-1,-1,-1);
			_cameraPosition = new Vector3 (0f,0f,0f);
			_cameraEulerAngle = new Vector3 (0f,0f,0f);
			_touchPointer = new Dictionary<string,int> ();
			_doFlagNo = -1;
			_gimmick = -1;
			_se = SoundEffectManager.GameSoundEffect.none;
			_iTweenShortTiming = false;
			_cuttextJP = string.Empty;
			_cuttextEN = string.Empty;
			_doSaveCut = -1;
		}
		/// <summary>
		///データ入力をするためのコンストラクタ。
		/// </summary>
		/// <param name="paramCutViewState">Param cut view state.</param>
		/// <param name="paramCutButtonPointer">Param cut button pointer.</param>
		/// <param name="paramCameraPosition">Param camera position.</param>
		/// <param name="paramCameraEulerAngle">Param camera euler angle.</param>
		/// <param name="paramDoFlagAction">Param do flag action.</param>
		/// <param name="paramImg2dup">Param img2dup.</param>
		public CameraCutData(CutViewState paramCutViewState, CutButtonPointer paramCutButtonPointer, Vector3 paramCameraPosition, Vector3 paramCameraEulerAngle, int paramDoFlagAction, string paramImg2dup){
			// Only the first six values come from arguments. Sound, gimmick, short timing, texts
			// and save cut start at their defaults, and Awake's calls after construction set them.
			_cutViewState = paramCutViewState;
			_cutButtonPointer = paramCutButtonPointer;
			_cameraPosition = paramCameraPosition;
			_cameraEulerAngle = paramCameraEulerAngle;
			_touchPointer = new Dictionary<string,int> ();
			_doFlagNo = paramDoFlagAction;
			_img2dup = paramImg2dup;
			_gimmick = -1;
			_se = SoundEffectManager.GameSoundEffect.none;
			_iTweenShortTiming = false;
			_cuttextJP = string.Empty;
			_cuttextEN = string.Empty;
			_doSaveCut = -1;
		}

		public int DoSaveCut{
			get { return _doSaveCut; }
			set { _doSaveCut = value; }
		}

		public string CutTextJP{
			get { return _cuttextJP; }
			set { _cuttextJP = value; }
		}

		public string CutTextEN{
			get { return _cuttextEN; }
			set { _cuttextEN = value; }
		}


		/// <summary>
		/// 黒塗りの上に表示するテキストを端末の言語設定によって分岐する
		/// </summary>
		/// <value>The cut text global.</value>
		public string CutTextGlobal{
			// Any system language other than Japanese, not only English, gets the English text.
			get{ 
				//プレイしている端末がもし日本語だったら、日本語を返す
				if (Application.systemLanguage == SystemLanguage.Japanese) {
					return _cuttextJP;
				}

				return _cuttextEN;
			}
		}

		/// <summary>
		/// Gets ギミックを情報を返す
		/// </summary>
		/// <value>The gimmick.</value>
		public int GIMMICK{
			get { return _gimmick; }
			set { _gimmick = value; }
		}

		public SoundEffectManager.GameSoundEffect ReturnSE(){
			return _se;
		}

		public string ReturnImage2D(){
			return _img2dup;
		}

		public int ReturnFlagActionNo(){
			return _doFlagNo;
		}

		public bool ReturniTweenShortTiming(){
			return _iTweenShortTiming;
		}

		public void SetiTweenShortTiming(bool _timing){
			_iTweenShortTiming = _timing;
		}

		public CutViewState CutViewState{
			get { return _cutViewState; }
		}
			
		public void SetTouchDictionary(string paramTag, int paramCutNumber){
			// Dictionary.Add throws on a repeated key, so each key appears at most once per cut.
			_touchPointer.Add (paramTag, paramCutNumber);
		}

		public void SetSoundEffect(SoundEffectManager.GameSoundEffect _paramSE){
			_se = _paramSE;
		}

		public Dictionary<string, int> TouchDictionary{
			get{ return _touchPointer;}
		}

		public int SearchTouchDictionary(string paramTag){
			// -1 doubles as "not found", which UpdateCurrentCameraCut relies on to fall back to
			// the moveDirection lookup.
			if (_touchPointer.ContainsKey (paramTag)) {
				return _touchPointer [paramTag];
			}

			return -1;
		}

		public void RemoveTouchDictionary(string paramTag){
			_touchPointer.Remove (paramTag);
		}

		/// <summary>
		/// Returns the struct by value; the setter replaces it whole.
		/// </summary>
		public CutButtonPointer DirectionButton{
			get { return _cutButtonPointer; }
			set { _cutButtonPointer = value; }
		}

		public Vector3 CutCameraPosition{
			get { return _cameraPosition; }
		}

		public Vector3 CutCameraEulerAngle{
			get { return _cameraEulerAngle; }
		}


	}
}
