/*
 * Runs the title screen's settings menu and its two paged sub-screens: a seven-page how-to-play
 * guide and a four-page credits screen. Start looks up every panel, indicator circle and content
 * object by scene name. It then swaps the button sprites for Japanese or any other system language
 * and hides the three panels. Button handlers switch which panel is active and play a tap or
 * cancel sound. Arrow handlers move a page counter within its bounds, then SetCircle_* lights the
 * matching circle and SetGraphic_* loads that page's image or text. Each sub-screen restarts at
 * page zero whenever it is opened.
 */
using UnityEngine;
using UnityEngine.UI;

public class GeneralSettingManager : MonoBehaviour {
	private GameObject _settingMenuPanel;
	private GameObject _guidePanel;
	private GameObject _creditPanel;

	private SoundEffectManager _soundEffect;

	// Use this for initialization
	void Start () {
		_soundEffect = GameObject.Find ("SoundEffectManager").GetComponent<SoundEffectManager> ();
		// Every lookup in Start uses GameObject.Find, which returns only active objects, so these
		// calls must run while the panels and their children are still active in the scene.
		_settingMenuPanel = GameObject.Find ("SettingMenu_Panel");
		_guidePanel = GameObject.Find ("Guide_Panel");
		_creditPanel = GameObject.Find ("Credit_Panel");
		//jp: sysbtn_howtoplay_jp, sysbtn_credit_jp
		//en: sysbtn_howtoplay_en, sysbtn_credit_en

		if (Application.systemLanguage == SystemLanguage.Japanese) {
			// A Japanese system language gets the _jp button sprites, and every other language
			// falls back to the _en ones.
			GameObject.Find ("Setting_BtnHowto").GetComponent<Image>().sprite =
				Resources.Load ("title_images/sysbtn_howtoplay_jp", typeof(Sprite)) as Sprite;
			GameObject.Find ("Setting_BtnCredit").GetComponent<Image>().sprite =
				Resources.Load ("title_images/sysbtn_credit_jp", typeof(Sprite)) as Sprite;
		} else {
			GameObject.Find ("Setting_BtnHowto").GetComponent<Image>().sprite =
				Resources.Load ("title_images/sysbtn_howtoplay_en", typeof(Sprite)) as Sprite;
			GameObject.Find ("Setting_BtnCredit").GetComponent<Image>().sprite =
				Resources.Load ("title_images/sysbtn_credit_en", typeof(Sprite)) as Sprite;
		}

		// Guide_Circle0 to Guide_Circle6 fill the seven-slot array declared further down; the
		// field initializer has already created that array before Start runs.
		for (int _count = 0; _count < 7; _count++) {
			_guide_imageCircle [_count] = GameObject.Find ("Guide_Circle" + _count);
		}
		_guide_image2dUp = GameObject.Find ("Guide_2dUpImage");
		_credit_imageCircle [0] = GameObject.Find ("Credit_Circle0");
		_credit_imageCircle [1] = GameObject.Find ("Credit_Circle1");
		_credit_imageCircle [2] = GameObject.Find ("Credit_Circle2");
		_credit_imageCircle [3] = GameObject.Find ("Credit_Circle3");
		_credit_creditText = GameObject.Find ("Credit_Text");

		// Hiding comes only after all the Find calls above, because once a panel is inactive its
		// children can no longer be found by name.
		_settingMenuPanel.SetActive (false);
		_guidePanel.SetActive (false);
		_creditPanel.SetActive (false);

	}

	public void OnClickSettingButton() {
		//play UI sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);

		_settingMenuPanel.SetActive (true);
	}
	public void OnClickHowtoplay() {
		//play UI sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);

		// The guide replaces the menu rather than stacking on it; OnClickReturn_OnHowto does the
		// reverse swap.
		_settingMenuPanel.SetActive (false);
		_guidePanel.SetActive (true);

		for (int _count = 0; _count < 7; _count++) {
			_guide_imageCircle [_count].GetComponent<Image> ().sprite = 
				Resources.Load ("title_images/expguide_false", typeof(Sprite)) as Sprite;
		}
		// Reopening the guide always starts at the first page, whatever page was showing when it
		// was last closed.
		_guide_count = 0;

		SetCircle_Howto ();
		SetGraphic_Howto ();
	}
	public void OnClickCredit() {
		//play UI sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);

		_settingMenuPanel.SetActive (false);
		// The credits panel replaces the menu in the same way the guide does, and
		// OnClickReturn_OnCredit swaps them back.
		_creditPanel.SetActive (true);


		for (int _count = 0; _count < 4; _count++) {
			_credit_imageCircle [_count].GetComponent<Image> ().sprite = 
				Resources.Load ("title_images/expguide_false", typeof(Sprite)) as Sprite;
		}
		// Credits also restart at page zero on every opening.
		_credit_count = 0;

		SetCircle_Credit ();
		SetGraphic_Credit ();
	}

	public void OnClickReturn_OnSetting() {
		//play UI sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_cancel);

		// The cancel sound marks backing out, while every forward or paging tap plays the tap
		// sound.
		_settingMenuPanel.SetActive (false);
	}
	public void OnClickReturn_OnHowto() {
		//play UI sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_cancel);

		_settingMenuPanel.SetActive (true);
		_guidePanel.SetActive (false);
	}
	public void OnClickRightArrow_Howto() {
		// The page counter stays within 0 to 6 to match the seven circles; a tap on the last page
		// does nothing, not even the sound.
		if (_guide_count < 6) {
			//play UI sound
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);

			_guide_count++;
			SetCircle_Howto ();
			SetGraphic_Howto ();
		}
	}
	public void OnClickLeftArrow_Howto() {
		// At page 0 the left arrow is silent and changes nothing.
		if (_guide_count > 0) {
			//play UI sound
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);

			_guide_count--;
			SetCircle_Howto ();
			SetGraphic_Howto ();
		}
	}
	/// <summary>
	/// Lights exactly one indicator: the circle whose index equals _guide_count gets expguide_true
	/// and all the others get expguide_false, so the previous page's highlight is cleared.
	/// </summary>
	private void SetCircle_Howto() {
		for (int _loop = 0; _loop < 7; _loop++) {
			if (_guide_count == _loop) {
				_guide_imageCircle [_loop].GetComponent<Image> ().sprite = 
					Resources.Load ("title_images/expguide_true", typeof(Sprite)) as Sprite;
			} else {
				_guide_imageCircle [_loop].GetComponent<Image> ().sprite = 
					Resources.Load ("title_images/expguide_false", typeof(Sprite)) as Sprite;
			}
		}
	}
	/// <summary>
	/// Builds the page image path from the language code and the page number. For example, English
	/// on page 3 loads title_images/exp_en3 and Japanese on page 0 loads title_images/exp_jp0.
	/// </summary>
	private void SetGraphic_Howto() {
		string _langStr = string.Empty;
		if (Application.systemLanguage == SystemLanguage.Japanese) {
			_langStr = "jp";
		} else {
			_langStr = "en";
		}
		_guide_image2dUp.GetComponent<Image>().sprite =
			Resources.Load ("title_images/exp_" + _langStr + _guide_count, typeof(Sprite)) as Sprite;

	}



	public void OnClickReturn_OnCredit() {
		//play UI sound
		_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_cancel);

		_settingMenuPanel.SetActive (true);
		_creditPanel.SetActive (false);
	}
	public void OnClickRightArrow_Credit() {
		// Credit pages run from 0 to 3, matching the four circles and the four entries in each
		// credit text array.
		if (_credit_count < 3) {
			//play UI sound
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);
			
			_credit_count++;
			SetCircle_Credit ();
			SetGraphic_Credit ();
		}
	}
	public void OnClickLeftArrow_Credit() {
		if (_credit_count > 0) {
			//play UI sound
			_soundEffect.PlaySoundEffect (SoundEffectManager.GameSoundEffect.ui_btntap);
			
			_credit_count--;
			SetCircle_Credit ();
			SetGraphic_Credit ();
		}
	}
	private void SetCircle_Credit() {
		for (int _loop = 0; _loop < 4; _loop++) {
			if (_credit_count == _loop) {
				_credit_imageCircle [_loop].GetComponent<Image> ().sprite = 
					Resources.Load ("title_images/expguide_true", typeof(Sprite)) as Sprite;
			} else {
				_credit_imageCircle [_loop].GetComponent<Image> ().sprite = 
					Resources.Load ("title_images/expguide_false", typeof(Sprite)) as Sprite;
			}
		}
	}
	/// <summary>
	/// Picks the page text by _credit_count from the Japanese or the English array, so both arrays
	/// must keep at least four entries for every reachable page index.
	/// </summary>
	private void SetGraphic_Credit() {
		if (Application.systemLanguage == SystemLanguage.Japanese) {
			_credit_creditText.GetComponent<Text>().text = _creditTextJP [_credit_count];
		} else {
			_credit_creditText.GetComponent<Text> ().text = _creditTextEN [_credit_count];
		}
	}

	/// <summary>
	/// Guide indicator circles filled by Start; the size 7 must agree with both loop bounds and the
	/// 0–6 page range.
	/// </summary>
	private GameObject[] _guide_imageCircle = new GameObject[7];
	private GameObject _guide_image2dUp;
	private int _guide_count;

	/// <summary>
	/// Credit page texts, one string per page, using rich-text size tags that the Text component
	/// renders; the index is the credit page number.
	/// </summary>
	private string[] _creditTextJP = new string[] {
		//ページ１：絵あり
		"<size=23>Program/Graphic</size>\n" +
		"<size=34>Taro Sample</size>\n\n" +
		"<size=23>Prop Design</size>\n" +
		"<size=34>Hana Example</size>\n\n" +
		"<size=23>Translation</size>\n" +
		"<size=34>Alex Placeholder</size>",
		//ページ２：文字だけ
		"このゲームは以下の素材サイトさまからBGM・効果音・フォント素材をお借りして使用しています。" +
		"ありがとうございました。",
		//ページ３：順番＋URL
		"<size=23>Texture</size>\n" +
		"<size=34>Chris Demo</size>\n\n" +
		"<size=23>Sound Effect</size>\n" +
		"<size=34>Pocket Sound</size>\n" +
		"<size=30>http://pocket-se.info/</size>\n\n" +
		"<size=23>Sound Effect</size>\n" +
		"<size=34>Sound Effect Lab</size>\n" +
		"<size=30>http://soundeffect-lab.info/</size>\n\n" +
		"<size=23>Sound Effect</size>\n" +
		"<size=34>Kurage Kosho</size>\n" +
		"<size=30>http://www.kurage-kosho.info/</size>",
		//ページ４：1の続き
		"<size=23>Font</size>\n" +
		"<size=34>ProjectDARTS</size>\n" +
		"<size=30>http://www.p-darts.jp/</size>\n\n" +
		"<size=23>Font</size>\n" +
		"<size=34>fub Kobo</size>\n" +
		"<size=30>http://www2s.biglobe.ne.jp/~fub/</size>\n\n" +
		"<size=23>BGM</size>\n" +
		"<size=34>Music Atelier Amacha</size>\n" +
		"<size=30>http://amachamusic.chagasi.com/</size>"
	};

	/// <summary>
	/// English counterpart in the same page order, shown for any system language other than
	/// Japanese.
	/// </summary>
	private string[] _creditTextEN  = new string[] {
		//ページ１：絵あり
		"<size=23>Program/Graphic</size>\n" +
		"<size=34>Taro Sample</size>\n\n" +
		"<size=23>Prop Design</size>\n" +
		"<size=34>Hana Example</size>\n\n" +
		"<size=23>Translation</size>\n" +
		"<size=34>Alex Placeholder</size>",
		//ページ２：文字だけ
		"This game uses BGM sound effect material borrowed from the following material clients." +
		"Thank you very much.",
		//ページ３：順番＋URL
		"<size=23>Texture</size>\n" +
		"<size=34>Chris Demo</size>\n\n" +
		"<size=23>Sound Effect</size>\n" +
		"<size=34>Pocket Sound</size>\n" +
		"<size=30>http://pocket-se.info/</size>\n\n" +
		"<size=23>Sound Effect</size>\n" +
		"<size=34>Sound Effect Lab</size>\n" +
		"<size=30>http://soundeffect-lab.info/</size>\n\n" +
		"<size=23>Sound Effect</size>\n" +
		"<size=34>Kurage Kosho</size>\n" +
		"<size=30>http://www.kurage-kosho.info/</size>",
		//ページ４：1の続き
		"<size=23>Font</size>\n" +
		"<size=34>ProjectDARTS</size>\n" +
		"<size=30>http://www.p-darts.jp/</size>\n\n" +
		"<size=23>Font</size>\n" +
		"<size=34>fub Kobo</size>\n" +
		"<size=30>http://www2s.biglobe.ne.jp/~fub/</size>\n\n" +
		"<size=23>BGM</size>\n" +
		"<size=34>Music Atelier Amacha</size>\n" +
		"<size=30>http://amachamusic.chagasi.com/</size>"
	};

	/// <summary>
	/// _credit_count indexes both these four circles and the credit text arrays.
	/// </summary>
	private GameObject[] _credit_imageCircle = new GameObject[4];
	private GameObject _credit_creditText;
	private int _credit_count;
}
