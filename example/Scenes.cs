// The three scenes, built as plain objects with the names, components and tags that the scripts look
// up; Unity's scenes, their art and their layout are not here.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Build is the PlayerLoop's scene builder: LoadScene clears Objects, calls Build, then runs Awake
/// and Start in the order the objects were added here, and that order is also the order of Update
/// and of GameObject.Find.
/// </summary>
public static class Scenes {

	/// <summary>
	/// The tags of the colliders that CameraCutDataScript.Start finds as collider_&lt;tag&gt;.
	/// </summary>
	private const string ColliderTags =
		"nsick_wall_inner nsick_wall_thisside nsick_bed_inner nsick_cardboardbox nsick_senmen nsick_wheelchair nsick_underbed nsick_door nsick_doorlock " +
		"nsick_toolbox nsick_pullout nsick_mbox nsick_item_valve nsick_item_crank nsick_haikan nsick_mirror nsick_mconsole nsick_dollface " +
		"rouka_roukainner rouka_roukathisside rouka_roukakousi rouka_roukakousidoor rouka_leatherbox rouka_wagon rouka_ebox rouka_uketuke rouka_item_pencil " +
		"rouka_officedoor rouka_nsickdoor rouka_restroomdoor rouka_finaldoor rouka_finalcorner rouka_finaldoor_lock " +
		"office_inner office_timecard office_pcdesk office_pcmain office_rack office_udesk office_soukodoor office_pullout office_memo office_door office_theman " +
		"restroom_inner restroom_toilet1 restroom_toilet2 restroom_toilet3 restroom_toilet3_watersurface restroom_locker restroom_senmen restroom_door";

	public static void Build (string paramSceneName) {
		// Every scene gets the sound manager before its own objects, and before the name is
		// checked, so an unknown name throws with this one object already added.
		Add("SoundEffectManager", typeof(AudioSource), typeof(SoundEffectManager));
		switch (paramSceneName) {
			case "game":
				Game();
				break;
			case "ending":
				Add("EndCreditManager", typeof(EndCreditManager));
				AddEach("BGImage DarkImage FinalBlack", typeof(Image));
				Add("txtCredit", typeof(Text));
				break;
			case "title":
				Add("GeneralSettingManager", typeof(GeneralSettingManager));
				// With no component types, these objects carry only the Transform that the
				// GameObject constructor adds; the scripts only find them and switch them with
				// SetActive.
				AddEach("SettingMenu_Panel Guide_Panel Credit_Panel");
				AddEach("Setting_BtnHowto Setting_BtnCredit Guide_2dUpImage", typeof(Image));
				AddEach("Guide_Circle0 Guide_Circle1 Guide_Circle2 Guide_Circle3 Guide_Circle4 Guide_Circle5 Guide_Circle6", typeof(Image));
				AddEach("Credit_Circle0 Credit_Circle1 Credit_Circle2 Credit_Circle3", typeof(Image));
				Add("Credit_Text", typeof(Text));
				break;
			default:
				throw new ArgumentException("no scene named " + paramSceneName);
		}
	}

	private static void Game () {
		Add("GameProcessManager", typeof(GameProcessManagerScript));
		Add("CameraCutData", typeof(CameraCutDataScript));
		// The only object with a Camera, so Camera.main returns it while it is active;
		// Program.Click's longest-run search takes its two-word name.
		Add("Main Camera", typeof(Camera), typeof(CameraWorkScript));
		Add("HintManager", typeof(HintManager));
		Add("UnityAdsManager", typeof(UnityAdsManager));
		Add("AdsManager", typeof(AdsManager));
		Add("GimmickManager_mconsole", typeof(Gimmick_MconsoleScript));
		Add("GimmickManager_lockinner", typeof(Gimmick_LockInnerScript));
		Add("GimmickManager_roukalock", typeof(Gimmick_RoukaLock));
		Add("GimmickManager_leatherboxlock", typeof(Gimmick_LeatherLockScript));
		Add("GimmickManager_timecard", typeof(Gimmick_OfficeTimecardScript));
		Add("GimmickManager_pcmain", typeof(Gimmick_OfficePCmainScript));
		// Each tag gives one object: "nsick_door" makes "collider_nsick_door", tagged
		// "nsick_door", which "tap nsick_door" finds by its tag. The list is split on single
		// spaces, so a double space would add an object with an empty tag.
		foreach (string tag in ColliderTags.Split(' ')) {
			// The tag is set before LoadScene runs Awake and Start, so the scripts see it when
			// they look the colliders up.
			Add("collider_" + tag, typeof(BoxCollider)).tag = tag;
		}

		// The scene's props, panels and buttons that the scripts show and hide.
		AddEach("FinalBlackImage itemobject_nsick_haikan_handle itemobject_nsick_crank crank2 nsick_haikan_handle nsick_doll_eye");
		AddEach("nsick_mirror_hint0 nsick_mirror_hint1 nsick_mirror_hint2 nsick_mirror_hint3");
		AddEach("rouka_item_pencil restroom_dolleye senmen_dirty_water office_item_memo imgDarkScreen_JustPreventCollider imgDarkScreen HintCanvas");
		AddEach("GimmickCanvas_nsick_mconsole GimmickCanvas_nsick_lockinner GimmickCanvas_rouka_roukalock GimmickCanvas_rouka_leatherboxlock");
		AddEach("GimmickCanvas_office_timecard GimmickCanvas_office_pcmain Btn_MoveRight Btn_MoveLeft Btn_MoveBack");
		// An Image lets Show print a sprite and colour; until a script sets them, the sprite is
		// none and the colour opaque white.
		AddEach("BtnItemSlot0 BtnItemSlot1 BtnItemSlot2 BtnItemSlot3 BtnItemSlot4 BtnItemSlot5 BtnItem2Dup img2Dup imgBlackFadeOut HintBtn_ShowAds", typeof(Image));
		AddEach("btn_mcon0 btn_mcon1 btn_mcon2 btn_mcon3 btn_mcon4 btn_mcon5 btnLeatherboxLock_0 btnLeatherboxLock_1 btnLeatherboxLock_2", typeof(Image));
		AddEach("btnTimecard_0 btnTimecard_1 btnTimecard_2 btnTimecard_3 btnPCmain_0 btnPCmain_1 btnPCmain_2", typeof(Image));
		// Text starts as an empty string, so Show prints "" until a script writes to it.
		AddEach("TxtItem2Dup CutText CutText_Hint", typeof(Text));
		// The full-screen image behind the item view, which takes the taps while it is shown.
		EventSystem.ScreenCovers.Add("imgDarkScreen_JustPreventCollider");
	}

	/// <summary>
	/// Components are created in the order given, after the Transform, so GetComponent of a base
	/// type returns the first match in that order.
	/// </summary>
	private static GameObject Add (string paramName, params Type[] paramComponents) {
		GameObject gameObject = new GameObject(paramName);
		foreach (Type component in paramComponents) {
			gameObject.AddComponent(component);
		}
		return gameObject;
	}

	/// <summary>
	/// One object for each of the names, each with these components.
	/// </summary>
	private static void AddEach (string paramNames, params Type[] paramComponents) {
		foreach (string name in paramNames.Split(' ')) {
			Add(name, paramComponents);
		}
	}
}
