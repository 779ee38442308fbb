// One short test for each job of ../shared/jobs.md, played as the example plays it.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test builds its state with StartGame and then drives the scene with Play commands. The base
/// constructor clears PlayerPrefs only once per test, so a second StartGame in the same test still
/// sees every pref written before it, apart from RESUME_CUT and the item slots it passes, which it
/// overwrites.
/// </summary>
public class JobTests : GameTest {

	[Fact]
	public void LookAroundTweensToTheNeighbourAndShowsOnlyItsButtons () {
		StartGame();
		// The check comes 0.5 s into the move to cut 1: the camera has left its end position and
		// the move buttons are hidden. The tap sent during the move leaves no trace in the later
		// checks, because the cut still ends as 1.
		Play("click Main Camera doCameraMove Right", "tap nsick_senmen", "wait 0.5");
		Assert.NotEqual(new Vector3(-0.2868581f, 1f, 1.4f), Object("Main Camera").transform.position);
		Assert.False(Active("Btn_MoveRight"));
		// After 1.5 s in all the move has ended. The camera sits exactly on cut 1's position and
		// rotation, and only the right and left buttons are shown again.
		Play("wait 1");
		Assert.Equal(1, Cut);
		Assert.Equal(new Vector3(-0.2868581f, 1f, 1.4f), Object("Main Camera").transform.position);
		Assert.Equal(new Vector3(0f, -68.4f, 0.5f), Object("Main Camera").transform.rotation.eulerAngles);
		Assert.True(Active("Btn_MoveRight"));
		Assert.True(Active("Btn_MoveLeft"));
		Assert.False(Active("Btn_MoveBack"));
	}

	[Fact]
	public void ExamineShowsACaptionedCloseUpOrFadesOutToTheNextRoom () {
		// Tapping the door at cut 13 gives close-up cut 52: a picture with an English caption and
		// a back button. The expected caption keeps its trailing space.
		StartGame(13);
		Play("tap nsick_door");
		Assert.Equal(52, Cut);
		Assert.True(Active("img2Dup"));
		Assert.Equal("img_cuttext_makura", SpriteOf("img2Dup"));
		Assert.Equal("The door will not open.\nIt seems to be locked. ", TextOf("CutText"));
		Assert.True(Active("Btn_MoveBack"));

		// The second scene is loaded over the first. Only RESUME_CUT changes in PlayerPrefs, since
		// no item slots are passed.
		StartGame(101);
		// The fade-out is checked at its midpoint and its end. At 0.75 s the cut is already 129
		// and the black image's alpha is 0.125. At 1.5 s the game sits at cut 0, that cut is saved
		// as RESUME_CUT, and the fade image is clear again.
		Play("tap rouka_nsickdoor", "wait 0.75");
		Assert.Equal(129, Cut);
		Assert.Equal(0.125f, Script<Image>("imgBlackFadeOut").color.a);
		Play("wait 0.75");
		Assert.Equal(0, Cut);
		Assert.Equal(0, PlayerPrefs.GetInt("RESUME_CUT"));
		Assert.Equal(0f, Script<Image>("imgBlackFadeOut").color.a);
		Assert.False(Active("img2Dup"));
		Assert.Equal(new Vector3(-0.2868581f, 0.9f, 1.247726f), Object("Main Camera").transform.position);
	}

	[Fact]
	public void PickingUpAnItemPutsItInTheFirstFreeSlotAndTakesItFromTheScene () {
		// The crank already fills slot 0, so the valve picked up below must land in slot 1, the
		// first free one.
		StartGame(0, "crank");
		// The 1.5 s wait lets the move to the box view finish before the valve is tapped. The
		// pickup gives cut 20 and hides the valve's scene object.
		Play("tap nsick_cardboardbox", "wait 1.5", "tap nsick_item_valve");
		Assert.Equal(20, Cut);
		Assert.Equal(new[] { "crank", "valve", "nothing", "nothing", "nothing", "nothing" }, Slots());
		Assert.False(Active("itemobject_nsick_haikan_handle"));
		Assert.Equal("valve", PlayerPrefs.GetString("ITEM_SLOT1"));
		// Going back and tapping the same spot again gives cut 9 instead of 20, because the valve
		// is no longer in the scene.
		Play("click Main Camera doCameraMove Back", "wait 1.5", "tap nsick_cardboardbox", "wait 1.5", "tap nsick_item_valve");
		Assert.Equal(9, Cut);
	}

	[Fact]
	public void ASlotClickSelectsASecondOpensTheViewAndAnEmptySlotClears () {
		// The first click on a slot only selects it, tinting it (0.7, 0.8, 0.8) while the others
		// stay white. A second click on the same slot opens the item view with its picture and
		// caption, and a dark screen that hides the move buttons.
		StartGame(0, "crank", "valve");
		Play("click GameProcessManager OnClickItemSlotButton 1");
		Assert.Equal(new Color(0.7f, 0.8f, 0.8f), Script<Image>("BtnItemSlot1").color);
		Assert.Equal(new Color(1f, 1f, 1f), Script<Image>("BtnItemSlot0").color);
		Assert.False(Active("BtnItem2Dup"));
		Play("click GameProcessManager OnClickItemSlotButton 1");
		Assert.True(Active("BtnItem2Dup"));
		Assert.Equal("img_item_valve", SpriteOf("BtnItem2Dup"));
		Assert.Equal("a rusted valve handle", TextOf("TxtItem2Dup"));
		Assert.True(Active("imgDarkScreen_JustPreventCollider"));
		Assert.False(Active("Btn_MoveRight"));
		// While the view is open, tapping the scene leaves the cut at 0.
		Play("tap nsick_cardboardbox");
		Assert.Equal(0, Cut);
		// Closing the view also clears the selection back to "nothing".
		Play("click GameProcessManager HideItem2DupButton");
		Assert.False(Active("BtnItem2Dup"));
		Assert.True(Active("Btn_MoveRight"));
		Assert.Equal("nothing", Script<GameProcessManagerScript>("GameProcessManager").ReturnCurrentSelectedItemName());
		// Selecting slot 0 and then clicking empty slot 4 clears both the selection and slot 0's
		// tint.
		Play("click GameProcessManager OnClickItemSlotButton 0", "click GameProcessManager OnClickItemSlotButton 4");
		Assert.Equal("nothing", Script<GameProcessManagerScript>("GameProcessManager").ReturnCurrentSelectedItemName());
		Assert.Equal(new Color(1f, 1f, 1f), Script<Image>("BtnItemSlot0").color);
	}

	[Fact]
	public void UsingTheCrankOnTheBoxOpensItForTheMetalBlock () {
		// With the crank selected, tapping the box at cut 17 gives cut 18, and 1.5 s later cut 19
		// with the box shown open. Back from there leads to cut 28 and puts the hammerhead in the
		// crank's slot. It also shows crank2 in the scene and saves flag 4 as 1.
		StartGame(17, "crank");
		Play("click GameProcessManager OnClickItemSlotButton 0", "tap nsick_mbox");
		Assert.Equal(18, Cut);
		Play("wait 1.5");
		Assert.Equal(19, Cut);
		Assert.Equal("img_nsick_mbox_open", SpriteOf("img2Dup"));
		Play("click Main Camera doCameraMove Back");
		Assert.Equal(28, Cut);
		Assert.Equal("hammerhead", Slots()[0]);
		Assert.True(Active("crank2"));
		Assert.Equal(1, Flag(4));

		// The crank's view, opened during the fade-out, closes when the box takes the crank.
		PlayerPrefs.DeleteAll();
		// The DeleteAll above matters: without it, StartGame would still find the saved flag 4 and
		// the hammerhead in ITEM_SLOT0 from the first run.
		StartGame(17, "crank");
		Play("click GameProcessManager OnClickItemSlotButton 0", "tap nsick_mbox", "click GameProcessManager OnClickItemSlotButton 0", "wait 1.5", "click Main Camera doCameraMove Back");
		// Reading the pref rather than the slot sprite shows that the swap was saved, not only
		// shown.
		Assert.Equal("hammerhead", PlayerPrefs.GetString("ITEM_SLOT0"));
		Assert.False(Active("BtnItem2Dup"));
		Assert.False(Active("imgDarkScreen_JustPreventCollider"));
	}

	[Fact]
	public void CombiningTheHammerPartsInTheViewGivesTheHammer () {
		// Two clicks on slot 1 open the hammerhandle's view, and a click on slot 2 combines it
		// with the hammerhead. The hammer takes slot 1, slot 2 is freed, flag 6 is saved as 1, and
		// the view stays open on the hammer.
		StartGame(8, "valve", "hammerhandle", "hammerhead");
		Play("click GameProcessManager OnClickItemSlotButton 1", "click GameProcessManager OnClickItemSlotButton 1", "click GameProcessManager OnClickItemSlotButton 2");
		Assert.Equal(new[] { "valve", "hammer", "nothing", "nothing", "nothing", "nothing" }, Slots());
		Assert.Equal(1, Flag(6));
		Assert.True(Active("BtnItem2Dup"));
		Assert.Equal("img_item_hammer", SpriteOf("BtnItem2Dup"));
		Assert.Equal("hammer", PlayerPrefs.GetString("ITEM_SLOT1"));
	}

	[Fact]
	public void ANewStartResumesTheCutTheSlotsAndTheFlags () {
		// The scene is reloaded without StartGame, so the cut, the camera position, the slots and
		// the taken crank all come back from PlayerPrefs alone.
		StartGame(12, "valve");
		Play("tap nsick_item_crank");
		PlayerLoop.LoadScene("game");
		Assert.Equal(12, Cut);
		Assert.Equal(new Vector3(-1f, 0.75f, -1.67f), Object("Main Camera").transform.position);
		Assert.Equal(new[] { "valve", "crank", "nothing", "nothing", "nothing", "nothing" }, Slots());
		Assert.False(Active("itemobject_nsick_crank"));
		// The crank's scene object stays hidden after the reload, so tapping its place leaves the
		// cut at 12.
		Play("tap nsick_item_crank");
		Assert.Equal(12, Cut);
	}

	[Fact]
	public void TheLeatherBoxOpensOnItsDialsAndGivesThePaper () {
		// The dial clicks are five on dial 0, six on dial 1 and two on dial 2, and after the two
		// clicks dial 2 shows sprite btnLeatherLock_2. The box then passes cut 118 at 0.9 s and
		// closes its panel on cut 119 by 1.1 s. It reaches cut 120 at 2.6 s with the photopaper in
		// slot 0.
		StartGame(117);
		Play("tap rouka_leatherbox");
		Assert.True(Active("GimmickCanvas_rouka_leatherboxlock"));
		Click("GimmickManager_leatherboxlock", "OnClickDialButton", 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 2, 2);
		Assert.Equal("btnLeatherLock_2", SpriteOf("btnLeatherboxLock_2"));
		Play("wait 0.9");
		Assert.Equal(118, Cut);
		Play("wait 0.2");
		Assert.False(Active("GimmickCanvas_rouka_leatherboxlock"));
		Assert.Equal(119, Cut);
		Play("wait 1.5");
		Assert.Equal(120, Cut);
		Assert.Equal("photopaper", Slots()[0]);
	}

	[Fact]
	public void SprayingTheMirrorShowsOneSavedHintThatARestartShowsAgain () {
		// The mirror hint is drawn once and saved in FLAG_MIRROR_HINT as 0 to 3, and exactly that
		// one of the four hint objects is active. After a reload the same one is shown, so the
		// stored value is reused rather than drawn again.
		StartGame(38, "spray");
		Play("click GameProcessManager OnClickItemSlotButton 0", "tap nsick_mirror", "wait 1.5");
		Assert.Equal(40, Cut);
		int hint = PlayerPrefs.GetInt("FLAG_MIRROR_HINT", -1);
		Assert.InRange(hint, 0, 3);
		Assert.Equal(new[] { "nsick_mirror_hint" + hint }, Enumerable.Range(0, 4).Select(index => "nsick_mirror_hint" + index).Where(Active));
		PlayerLoop.LoadScene("game");
		Assert.Equal(new[] { "nsick_mirror_hint" + hint }, Enumerable.Range(0, 4).Select(index => "nsick_mirror_hint" + index).Where(Active));
	}

	[Fact]
	public void TheHintAppearsOnceTheRewardedAdHasFinished () {
		// The hint text stays empty when the canvas opens. Printed captures the console, where the
		// ad request appears as "[ad] rewardedVideo"; only after that is the hint for a new game
		// shown and the ad button hidden.
		StartGame();
		Play("click HintManager ShowCanvas");
		Assert.True(Active("HintCanvas"));
		Assert.Equal(string.Empty, TextOf("CutText_Hint"));
		Assert.Contains("[ad] rewardedVideo", Printed("click HintManager OnClick_ShowHintText"));
		Assert.Equal("Search the whole room and find usable items.", TextOf("CutText_Hint"));
		Assert.False(Active("HintBtn_ShowAds"));
		Play("click HintManager HideCanvas");
		Assert.False(Active("HintCanvas"));
	}

	[Fact]
	public void TheBiometricKeyOnTheFinalLockEndsTheGame () {
		// The output of both Printed calls is joined because the banner line may come from either
		// step. The ending scene loads 3 s after the tap, flag 99 is never saved, and RESUME_CUT
		// keeps 131.
		StartGame(131, "finger");
		string printed = Printed("click GameProcessManager OnClickItemSlotButton 0", "tap rouka_finaldoor_lock", "wait 1.5");
		Assert.Equal(133, Cut);
		printed += Printed("wait 1.5");
		Assert.Equal("ending", PlayerLoop.SceneName);
		Assert.Contains("[banner] hidden", printed);
		Assert.Equal(-1, Flag(99));
		Assert.Equal(131, PlayerPrefs.GetInt("RESUME_CUT"));
	}

	[Fact]
	public void TheCreditsRollAndReturnFadesToTheTitle () {
		// The ending scene is loaded directly. The first credit line shows at 5.1 s, and at 9.6 s
		// the background is mid-fade with alpha between 0.1 and 0.9. At 11.6 s the next picture is
		// fully opaque and the next credit text is shown.
		PlayerLoop.LoadScene("ending");
		Play("wait 5.1");
		Assert.Equal("<size=28>STAFF</size>", TextOf("txtCredit"));
		Play("wait 4.5");
		Assert.InRange(Script<Image>("BGImage").color.a, 0.1f, 0.9f);
		Play("wait 2");
		Assert.Equal("unt_end1", SpriteOf("BGImage"));
		Assert.Equal(1f, Script<Image>("BGImage").color.a);
		Assert.Equal("<size=24>Program/Graphic</size>\n<size=33>Alex Rivera</size>", TextOf("txtCredit"));
		// Return shows FinalBlack at once, but the title scene loads only between 0.9 s and 1.1 s
		// later.
		Play("click EndCreditManager OnClickReturn");
		Assert.True(Active("FinalBlack"));
		Play("wait 0.9");
		Assert.Equal("ending", PlayerLoop.SceneName);
		Play("wait 0.2");
		Assert.Equal("title", PlayerLoop.SceneName);
	}

	[Fact]
	public void TheSettingsMenuPagesThroughTheGuideAndTheCredits () {
		// How-to-play replaces the settings panel and starts on page exp_en0. After one left click
		// and seven right clicks the guide shows page 6, with exactly one of the seven circles
		// marked; one more left click gives page 5.
		PlayerLoop.LoadScene("title");
		Assert.False(Active("SettingMenu_Panel"));
		Play("click GeneralSettingManager OnClickSettingButton", "click GeneralSettingManager OnClickHowtoplay");
		Assert.False(Active("SettingMenu_Panel"));
		Assert.True(Active("Guide_Panel"));
		Assert.Equal("exp_en0", SpriteOf("Guide_2dUpImage"));
		Play("click GeneralSettingManager OnClickLeftArrow_Howto");
		for (int page = 0; page < 7; page++) {
			Play("click GeneralSettingManager OnClickRightArrow_Howto");
		}
		Assert.Equal("exp_en6", SpriteOf("Guide_2dUpImage"));
		Assert.Equal("expguide_true", SpriteOf("Guide_Circle6"));
		Assert.Equal(1, Enumerable.Range(0, 7).Count(index => SpriteOf("Guide_Circle" + index) == "expguide_true"));
		Play("click GeneralSettingManager OnClickLeftArrow_Howto");
		Assert.Equal("exp_en5", SpriteOf("Guide_2dUpImage"));
		Play("click GeneralSettingManager OnClickReturn_OnHowto", "click GeneralSettingManager OnClickCredit");
		Assert.True(Active("Credit_Panel"));
		Assert.StartsWith("<size=23>Program/Graphic</size>", TextOf("Credit_Text"));
		// Four right clicks move the credits from the Program/Graphic page to the Font page.
		Play("click GeneralSettingManager OnClickRightArrow_Credit", "click GeneralSettingManager OnClickRightArrow_Credit", "click GeneralSettingManager OnClickRightArrow_Credit", "click GeneralSettingManager OnClickRightArrow_Credit");
		Assert.StartsWith("<size=23>Font</size>", TextOf("Credit_Text"));
		Play("click GeneralSettingManager OnClickReturn_OnCredit");
		Assert.True(Active("SettingMenu_Panel"));
		Assert.False(Active("Credit_Panel"));
	}
}
