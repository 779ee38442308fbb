// The rules that the jobs rest on: cut moves, the inventory, the replay of saved flags, the six
// puzzle panels, the hint parts and the two languages.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>
/// The cut tests call CameraCutDataScript directly or watch whether the camera is tweening, to
/// check how a cut is chosen and how the camera reaches it.
/// </summary>
public class CutRuleTests : GameTest {

	[Fact]
	public void TheNextCutComesFromADirectionElseTheSelectedItemElseTheTappedTag () {
		// UpdateCurrentCameraCut returns -1 when there is no move, as for the door at cut 0 with
		// nothing selected, and then changes nothing in the scene. A direction wins over the
		// selected item: "Back" with the crank selected still gives -1, while "Left" gives 2. At
		// cut 17 the selected item picks the target: the valve gives 53 and the crank gives 18.
		// Only that real move disables the cardboard box collider and hides the back button.
		StartGame();
		CameraCutDataScript cutData = Script<CameraCutDataScript>("CameraCutData");
		Assert.Equal(-1, cutData.UpdateCurrentCameraCut(0, "nsick_door", "nothing"));
		Assert.True(Script<BoxCollider>("collider_nsick_cardboardbox").enabled);
		Assert.True(Active("Btn_MoveRight"));
		Assert.Equal(-1, cutData.UpdateCurrentCameraCut(0, "Back", "crank"));
		Assert.Equal(2, cutData.UpdateCurrentCameraCut(0, "Left", "crank"));
		Assert.Equal(53, cutData.UpdateCurrentCameraCut(17, "nsick_mbox", "valve"));
		Assert.Equal(18, cutData.UpdateCurrentCameraCut(17, "nsick_mbox", "crank"));
		Assert.False(Script<BoxCollider>("collider_nsick_cardboardbox").enabled);
		Assert.False(Active("Btn_MoveBack"));
	}

	[Fact]
	public void EachRoomsCutsAreShiftedAlongX () {
		StartGame();
		CameraCutDataScript cutData = Script<CameraCutDataScript>("CameraCutData");
		Assert.Equal(new Vector3(-0.9f, 0.85f, 0.1f), cutData.ReturnCameraPosition(9));
		Assert.Equal(new Vector3(5.153698f + 50f, 1.1f, -0.7100182f), cutData.ReturnCameraPosition(102));
		Assert.Equal(new Vector3(0.2f + 150f, 1.4f, 2.5f), cutData.ReturnCameraPosition(200));
		Assert.Equal(new Vector3(-0.35f + 100f, 1.12f, 2.66f), cutData.ReturnCameraPosition(300));
	}

	[Fact]
	public void LeavingAShortTimingCutTweensInATenthOfASecond () {
		// The first Back leaves cut 18, and its move has already ended 0.125 s later, consistent
		// with a 0.1 s tween. The following ordinary move to cut 8 is still running at that same
		// point.
		StartGame(17);
		Play("tap nsick_mbox", "click Main Camera doCameraMove Back", "wait 0.125");
		Assert.False(Script<CameraWorkScript>("Main Camera").IsNow3DMoving());
		Assert.True(Active("Btn_MoveBack"));
		Play("click Main Camera doCameraMove Back");
		Assert.Equal(8, Cut);
		Play("wait 0.125");
		Assert.True(Script<CameraWorkScript>("Main Camera").IsNow3DMoving());
	}

	[Fact]
	public void AFadeOutIntoA3DCutPlacesTheCameraWithoutATween () {
		// Cut 40 is reached through a fade-out, so the camera is put straight onto its position
		// with no tween running.
		StartGame(38, "spray");
		Play("click GameProcessManager OnClickItemSlotButton 0", "tap nsick_mirror", "wait 1.5");
		Assert.Equal(40, Cut);
		Assert.False(Script<CameraWorkScript>("Main Camera").IsNow3DMoving());
		Assert.Equal(new Vector3(-1.45f, 1.57f, 2.1f), Object("Main Camera").transform.position);
	}
}

/// <summary>
/// The inventory holds six slots, shown as "nothing" when empty, and these tests check what fills,
/// selects and combines them.
/// </summary>
public class InventoryRuleTests : GameTest {

	[Fact]
	public void AFullInventoryTakesNoMoreItems () {
		// All six slots are full, so tapping the valve still moves to cut 20 but leaves every slot
		// as it was.
		string[] items = { "crank", "fuse", "disk", "knife", "pencil", "memo" };
		StartGame(9, items);
		Play("tap nsick_item_valve");
		Assert.Equal(20, Cut);
		Assert.Equal(items, Slots());
	}

	[Fact]
	public void SlotClicksAreIgnoredWhileTheCameraMoves () {
		// The slot click arrives while the move to the right is still running, so no item gets
		// selected.
		StartGame(0, "crank");
		Play("click Main Camera doCameraMove Right", "click GameProcessManager OnClickItemSlotButton 0");
		Assert.Equal("nothing", Script<GameProcessManagerScript>("GameProcessManager").ReturnCurrentSelectedItemName());
	}

	[Fact]
	public void AnotherItemTakesTheSelectionAndAnEmptySlotAloneSelectsNothing () {
		// Clicking an empty slot with nothing selected selects nothing. Selecting slot 0 and then
		// slot 1 moves the selection to the valve without opening the view, which opens only on a
		// second click on the same slot.
		StartGame(0, "crank", "valve");
		Play("click GameProcessManager OnClickItemSlotButton 3");
		Assert.Equal("nothing", Script<GameProcessManagerScript>("GameProcessManager").ReturnCurrentSelectedItemName());
		Play("click GameProcessManager OnClickItemSlotButton 0", "click GameProcessManager OnClickItemSlotButton 1");
		Assert.Equal("valve", Script<GameProcessManagerScript>("GameProcessManager").ReturnCurrentSelectedItemName());
		Assert.False(Active("BtnItem2Dup"));
	}

	[Theory]
	[InlineData("hammerhead", "hammerhandle", "hammer", 6)]
	[InlineData("photopaper", "bottle", "photopaper_hint", 25)]
	[InlineData("bottle", "photopaper", "photopaper_hint", 25)]
	[InlineData("memo", "pencil", "memohint", 26)]
	[InlineData("pencil", "memo", "memohint", 26)]
	public void EachRecipeCombinesInEitherOrder (string paramViewed, string paramClicked, string paramResult, int paramFlagNo) {
		// The valve in slot 0 keeps the combination off slot 0. The result lands in the viewed
		// slot 1 and slot 2 is emptied, whichever part was viewed first.
		StartGame(0, "valve", paramViewed, paramClicked);
		Play("click GameProcessManager OnClickItemSlotButton 1", "click GameProcessManager OnClickItemSlotButton 1", "click GameProcessManager OnClickItemSlotButton 2");
		Assert.Equal(new[] { "valve", paramResult, "nothing", "nothing", "nothing", "nothing" }, Slots());
		Assert.Equal(1, Flag(paramFlagNo));
		Assert.Equal("img_item_" + paramResult, SpriteOf("BtnItem2Dup"));
	}

	[Fact]
	public void APairThatIsNoRecipeDoesNothing () {
		// The view is open on the handle, but clicking the bottle changes nothing: the slots stay,
		// the view keeps the handle, and flag 6 stays unset (-1).
		StartGame(0, "hammerhandle", "bottle");
		Play("click GameProcessManager OnClickItemSlotButton 0", "click GameProcessManager OnClickItemSlotButton 0", "click GameProcessManager OnClickItemSlotButton 1");
		Assert.Equal(new[] { "hammerhandle", "bottle", "nothing", "nothing", "nothing", "nothing" }, Slots());
		Assert.Equal("img_item_hammerhandle", SpriteOf("BtnItem2Dup"));
		Assert.Equal(-1, Flag(6));
	}
}

public class ReplayRuleTests : GameTest {

	[Fact]
	public void OnlyFlagsSavedAsOneAreReplayedAndTheyLeaveTheSlotsAlone () {
		// A flag saved as 1 is replayed and hides the valve's scene object, while flag 1, saved as
		// 0, leaves the crank shown. Replay puts nothing into the slots, and tapping the crank at
		// cut 12 then gives cut 21.
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION0", 1);
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION1", 0);
		StartGame(12);
		Assert.False(Active("itemobject_nsick_haikan_handle"));
		Assert.True(Active("itemobject_nsick_crank"));
		Assert.Equal(Enumerable.Repeat("nothing", 6), Slots());
		Play("tap nsick_item_crank");
		Assert.Equal(21, Cut);
	}

	[Fact]
	public void ReplayedFlagsRelinkTheScene () {
		// With flag 11 replayed, the door at cut 13 leads to cut 51 instead of 52, and then to cut
		// 102, which is also saved as RESUME_CUT.
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION11", 1);
		StartGame(13);
		Play("tap nsick_door");
		Assert.Equal(51, Cut);
		Play("wait 1.5");
		Assert.Equal(102, Cut);
		Assert.Equal(102, PlayerPrefs.GetInt("RESUME_CUT"));
	}
}

public class PuzzleRuleTests : GameTest {

	[Fact]
	public void TheSwitchConsoleOpensOnTheMirrorsPatternOnlyAfterTheSpray () {
		// FLAG_MIRROR_HINT is preset to 2 and also holds for the second StartGame. Without flag 9,
		// pressing switches 0, 2, 3 and 4 still ends at cut 42. Back then returns to cut 8, closes
		// the panel and shows switch 0 as mcon_btn_off_fix.
		PlayerPrefs.SetInt("FLAG_MIRROR_HINT", 2);
		StartGame(41);
		Play("tap nsick_mconsole");
		Click("GimmickManager_mconsole", "SwitchButton", 0, 2, 3, 4);
		Play("wait 1.1");
		Assert.Equal(42, Cut);
		Assert.Equal("mcon_btn_on", SpriteOf("btn_mcon0"));
		Play("click GimmickManager_mconsole OnPressBackButton");
		Assert.Equal(8, Cut);
		Assert.False(Active("GimmickCanvas_nsick_mconsole"));
		Assert.Equal("mcon_btn_off_fix", SpriteOf("btn_mcon0"));

		// With flag 9 set, switches 1 and 5 give cut 42. Clicking 1 and 5 again and then 0, 2, 3
		// and 4 closes the panel, and cut 44 follows with the fuse.
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION9", 1);
		StartGame(41);
		Play("tap nsick_mconsole");
		Click("GimmickManager_mconsole", "SwitchButton", 1, 5);
		Play("wait 1.1");
		Assert.Equal(42, Cut);
		Click("GimmickManager_mconsole", "SwitchButton", 1, 5, 0, 2, 3, 4);
		Play("wait 1.1");
		Assert.False(Active("GimmickCanvas_nsick_mconsole"));
		Play("wait 1.5");
		Assert.Equal(44, Cut);
		Assert.Equal("fuse", Slots()[0]);
	}

	[Fact]
	public void TheFuseBoxOpensOnlyWithTheFuseSelected () {
		// Without the fuse selected, the box goes to cut 45 after 0.6 s and Back returns to cut 3.
		// With the fuse selected, even a Back pressed at once still ends on cut 46 and then 47,
		// and the fuse leaves slot 1 while the crank stays.
		StartGame(14, "crank", "fuse");
		Play("tap nsick_doorlock", "click GimmickManager_lockinner OnClickGimmickButton", "wait 0.6");
		Assert.Equal(45, Cut);
		Play("click GimmickManager_lockinner OnPressBackButton");
		Assert.Equal(3, Cut);
		Assert.False(Active("GimmickCanvas_nsick_lockinner"));

		StartGame(14, "crank", "fuse");
		Play("click GameProcessManager OnClickItemSlotButton 1", "tap nsick_doorlock", "click GimmickManager_lockinner OnClickGimmickButton", "click GimmickManager_lockinner OnPressBackButton", "wait 0.6");
		Assert.Equal(46, Cut);
		Play("wait 1.5");
		Assert.Equal(47, Cut);
		Assert.Equal(new[] { "crank", "nothing" }, Slots().Take(2));
	}

	[Fact]
	public void TheCorridorKeypadTakesThreeCharactersAndOpensOnlyAfterThePhoto () {
		// Without flag 25, "3", "a", "5" gives cut 115 and Back gives cut 100.
		StartGame(108);
		Play("tap rouka_roukakousidoor");
		Click("GimmickManager_roukalock", "OnClickNumberButton", "3", "a", "5");
		Play("wait 1.3");
		Assert.Equal(115, Cut);
		Play("click GimmickManager_roukalock OnClickBackButton");
		Assert.Equal(100, Cut);

		// With flag 25 set, the four inputs "3", "a", "6", "5" give cut 115. Entering "3", "a",
		// "5" again gives cut 116 and then 109, uses up the photopaper_hint and saves flag 12.
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION25", 1);
		StartGame(108, "photopaper_hint");
		Play("tap rouka_roukakousidoor");
		Click("GimmickManager_roukalock", "OnClickNumberButton", "3", "a", "6", "5");
		Play("wait 1.3");
		Assert.Equal(115, Cut);
		Play("click GimmickManager_roukalock OnClickBackButton", "wait 1", "tap rouka_roukakousi", "wait 1", "tap rouka_roukakousidoor");
		Click("GimmickManager_roukalock", "OnClickNumberButton", "3", "a", "5");
		Play("wait 1.3");
		Assert.Equal(116, Cut);
		Play("wait 1.5");
		Assert.Equal(109, Cut);
		Assert.Equal("nothing", Slots()[0]);
		Assert.Equal(1, Flag(12));
	}

	[Fact]
	public void BackOnTheLeatherBoxResetsItsDials () {
		// After eight clicks dial 0 shows the same sprite as when unclicked. Back from the box
		// returns to cut 102 and puts the clicked dial 1 back to sprite 0.
		StartGame(117);
		Play("tap rouka_leatherbox");
		Click("GimmickManager_leatherboxlock", "OnClickDialButton", 0, 0, 0, 0, 0, 0, 0, 0, 1);
		Assert.Equal("btnLeatherLock_0", SpriteOf("btnLeatherboxLock_0"));
		Play("click GimmickManager_leatherboxlock OnClickBackButton");
		Assert.Equal(102, Cut);
		Assert.Equal("btnLeatherLock_0", SpriteOf("btnLeatherboxLock_1"));
		Play("wait 1", "tap rouka_wagon", "wait 1", "tap rouka_leatherbox");
		// The code is entered again from scratch after going away and back, and it opens at cut
		// 119 by 1.1 s.
		Click("GimmickManager_leatherboxlock", "OnClickDialButton", 1, 1, 1, 1, 1, 1, 2, 2, 0, 0, 0, 0, 0);
		Play("wait 1.1");
		Assert.Equal(119, Cut);
	}

	[Fact]
	public void TheTimeCardOpensOn6814OnlyAfterTheMemoAndBackResetsIt () {
		// The time card is clicked six, eight, one and four times. Without flag 26 it gives cut
		// 206 with dial 3 on sprite 4, and Back goes to cut 202 and resets dial 3 to sprite 0.
		StartGame(205, "memohint");
		Play("tap office_timecard");
		Click("GimmickManager_timecard", "OnClickDialButton", 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 2, 3, 3, 3, 3);
		Play("wait 1.1");
		Assert.Equal(206, Cut);
		Assert.Equal("btn_gimmick_timecard_no_4", SpriteOf("btnTimecard_3"));
		Play("click GimmickManager_timecard OnClickBackButton");
		Assert.Equal(202, Cut);
		Assert.Equal("btn_gimmick_timecard_no_0", SpriteOf("btnTimecard_3"));

		// With flag 26 set, the same clicks give cut 207 and then cut 208, with the disk in slot
		// 0.
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION26", 1);
		StartGame(205, "memohint");
		Play("tap office_timecard");
		Click("GimmickManager_timecard", "OnClickDialButton", 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 2, 3, 3, 3, 3);
		Play("wait 1.1");
		Assert.Equal(207, Cut);
		Play("wait 1.5");
		Assert.Equal(208, Cut);
		Assert.Equal("disk", Slots()[0]);
	}

	[Fact]
	public void ThePCOpensOn743WithTheDiskAndBackResetsItsWheels () {
		// Tapping the PC without the disk selected gives cut 227, and with it selected cut 210.
		// Back there resets wheel 0 and leads to cut 204.
		StartGame(209, "disk");
		Play("tap office_pcmain");
		Assert.Equal(227, Cut);
		StartGame(209, "disk");
		Play("click GameProcessManager OnClickItemSlotButton 0", "tap office_pcmain");
		Assert.Equal(210, Cut);
		Click("GimmickManager_pcmain", "OnClickDialButton", 0, 0, 0, 0, 0, 0, 0);
		Play("click GimmickManager_pcmain OnClickBackButton");
		Assert.Equal(204, Cut);
		Assert.Equal("btn_gimmick_pcmain_0", SpriteOf("btnPCmain_0"));
		Play("wait 1", "tap office_pcdesk", "wait 1", "tap office_pcmain");
		// Wheels 0, 1 and 2 are clicked seven, four and three times, which gives cut 211 and then
		// cut 212 with the desk key.
		Click("GimmickManager_pcmain", "OnClickDialButton", 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 2, 2, 2);
		Play("wait 1.1");
		Assert.Equal(211, Cut);
		Play("wait 1.5");
		Assert.Equal(212, Cut);
		Assert.Equal("deskkey", Slots()[0]);
	}
}

public class HintRuleTests : GameTest {

	/// <summary>
	/// Each listed flag is saved as 1 before StartGame, so it is replayed; then the canvas is
	/// opened and the hint requested, and the hint text is returned.
	/// </summary>
	private static string HintFor (params int[] paramDoneFlags) {
		foreach (int flagNo in paramDoneFlags) {
			PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION" + flagNo, 1);
		}
		StartGame();
		Play("click HintManager ShowCanvas", "click HintManager OnClick_ShowHintText");
		return TextOf("CutText_Hint");
	}

	/// <summary>
	/// Each row lists the flags already done, and the hint expected is for the first step still
	/// open. With flags 0 to 3 done, for example, the hint is about the crank and the box.
	/// </summary>
	[Theory]
	[InlineData("Open the box on the night table by the brass crank.", 0, 1, 2, 3)]
	[InlineData("Attach the rusted valve handle to the pipe.", 0, 1, 2, 3, 4, 6)]
	[InlineData("Put a fuse into the control box and unlock the door.", 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10)]
	[InlineData("Search everywhere in the restroom.", 11)]
	[InlineData("Compare graffiti in the restroom and the number, order and color of the containers on top of the wagon.", 11, 16, 24, 17)]
	[InlineData("Unlock the grate door with a hint from letters that appear on the glossy paper.", 11, 16, 24, 17, 13, 25)]
	[InlineData("Look for a pencil around the reception desk at the passageway.", 11, 12)]
	[InlineData("Input the numbers from the scratch paper into the time clock.", 11, 12, 20, 22, 26)]
	[InlineData("Use the biometric key and get out.", 11, 12, 20, 22, 26, 14, 15, 21, 18, 19, 23)]
	public void EachPartGivesTheHintOfTheFirstStepNotDone (string paramHint, params int[] paramDoneFlags) {
		Assert.Equal(paramHint, HintFor(paramDoneFlags));
	}

	[Fact]
	public void AFlagThatIsNeitherSetNorUnsetFallsThrough () {
		// A flag saved as 0 is neither 1 nor the default -1. When flag 11 is 0 the hint is "Do
		// your best.", and when 11 is done but flag 16 is 0 the hint text stays empty.
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION11", 0);
		Assert.Equal("Do your best.", HintFor());
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("SAVE_DATA_FLAG_ACTION16", 0);
		Assert.Equal(string.Empty, HintFor(11));
	}

	[Fact]
	public void ASkippedAdGivesNoHint () {
		StartGame();
		Play("click HintManager ShowCanvas");
		// The private result handler is invoked by reflection with Skipped. The hint text stays
		// empty and the ad button stays shown.
		typeof(UnityAdsManager).GetMethod("HandleShowResult", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Script<UnityAdsManager>("UnityAdsManager"), new object[] { ShowResult.Skipped });
		Assert.Equal(string.Empty, TextOf("CutText_Hint"));
		Assert.True(Active("HintBtn_ShowAds"));
	}
}

public class LanguageRuleTests : GameTest {

	[Fact]
	public void AJapaneseSystemGetsTheJapaneseTextsAndPictures () {
		// LANG is read when a scene starts. The base constructor sets it back to English for the
		// next test.
		Environment.SetEnvironmentVariable("LANG", "ja_JP.UTF-8");
		StartGame(13, "valve");
		Assert.Equal("sysbtn_showads_jp", SpriteOf("HintBtn_ShowAds"));
		Play("tap nsick_door", "click GameProcessManager OnClickItemSlotButton 0", "click GameProcessManager OnClickItemSlotButton 0", "click HintManager ShowCanvas", "click HintManager OnClick_ShowHintText");
		Assert.Equal("ドアは開かない\n鍵がかかっているようだ", TextOf("CutText"));
		Assert.Equal("錆びたバルブハンドル", TextOf("TxtItem2Dup"));
		Assert.Equal("部屋中を捜索して使えそうなアイテムを探せ", TextOf("CutText_Hint"));
		PlayerLoop.LoadScene("title");
		Assert.Equal("sysbtn_howtoplay_jp", SpriteOf("Setting_BtnHowto"));
		Play("click GeneralSettingManager OnClickHowtoplay");
		Assert.Equal("exp_jp0", SpriteOf("Guide_2dUpImage"));
		Play("click GeneralSettingManager OnClickCredit", "click GeneralSettingManager OnClickRightArrow_Credit");
		Assert.StartsWith("このゲームは", TextOf("Credit_Text"));
	}
}

public class CreditRuleTests : GameTest {

	[Fact]
	public void TheCreditsStopAtTheLastLineAndTheNinthPicture () {
		// After 120 s the credits have stopped on their last line and on picture unt_end9, which
		// is fully opaque.
		PlayerLoop.LoadScene("ending");
		Play("wait 120");
		Assert.Equal("<size=33>And,thank you for playing...</size>", TextOf("txtCredit"));
		Assert.Equal("unt_end9", SpriteOf("BGImage"));
		Assert.Equal(1f, Script<UnityEngine.UI.Image>("BGImage").color.a);
	}
}
