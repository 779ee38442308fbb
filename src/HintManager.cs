/*
 * Runs a hint panel that shows one escape-game hint after a rewarded ad. Start looks up the ad
 * manager, the sound player, the ad button, the hint label and the canvas by name, picks the ad
 * button sprite by system language, then hides the canvas. ShowCanvas opens the panel with a blank
 * label and the ad button visible, and OnClick_ShowHintText asks the ad manager to play an ad.
 * ShowHintforReward reads saved progress flags from PlayerPrefs, picks a Japanese and an English
 * hint, shows the one for the system language and hides the ad button. The hint routines share the
 * two text fields, which only ShowHintforReward reads back.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintManager : MonoBehaviour
{
    SoundEffectManager _soundEffect;
    /// <summary>
    /// Root of the hint panel; ShowCanvas and HideCanvas switch it on and off.
    /// </summary>
    GameObject _canvas;
    GameObject _btnShowAds;
    /// <summary>
    /// Label for the chosen hint; it stays blank after ShowCanvas until a hint is chosen.
    /// </summary>
    Text _UIhintText;

    /// <summary>
    /// Each hint routine writes both languages as a pair, and ShowHintforReward displays only one
    /// of them, chosen by Application.systemLanguage.
    /// </summary>
    string _hintTextJP;
    string _hintTextEN;

    UnityAdsManager _unityAdsManager;

    void Start()
    {
        // GameObject.Find returns null for a missing or inactive object, so a renamed or disabled
        // object makes GetComponent throw here.
        _unityAdsManager = GameObject.Find("UnityAdsManager").GetComponent<UnityAdsManager>();

        _soundEffect = GameObject.Find("SoundEffectManager").GetComponent<SoundEffectManager>();

        _btnShowAds = GameObject.Find("HintBtn_ShowAds");
        // Every language other than Japanese gets the English sprite, the same split
        // ShowHintforReward uses for the text.
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            _btnShowAds.GetComponent<Image>().sprite = Resources.Load<Sprite>("ui_images/sysbtn_showads_jp");
        }
        else
        {
            _btnShowAds.GetComponent<Image>().sprite = Resources.Load<Sprite>("ui_images/sysbtn_showads_en");
        }

        _UIhintText = GameObject.Find("CutText_Hint").GetComponent<Text>();
        // Placeholder values; ShowCanvas replaces them with empty strings before any hint is
        // chosen.
        _hintTextJP = "----";
        _hintTextEN = "----";

        // The canvas is found and only then deactivated, because GameObject.Find skips inactive
        // objects, so the panel starts hidden.
        _canvas = GameObject.Find("HintCanvas");
        _canvas.SetActive(false);
    }

    void Update()
    {

    }

    public void ShowCanvas()
    {
        // Clears the previous hint so that reopening the panel shows a blank label until another
        // hint is set.
        _hintTextJP = string.Empty;
        _hintTextEN = string.Empty;

        _UIhintText.text = string.Empty;
        _canvas.SetActive(true);

        // Shows the ad button again after ShowHintforReward hid it, so each opening offers a new
        // ad.
        _btnShowAds.SetActive(true);

        _soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_btntap);
    }

    public void HideCanvas()
    {
        _soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_cancel);
        // The hint fields are left as they are here; the next ShowCanvas clears them.
        _canvas.SetActive(false);
    }

    public void OnClick_ShowHintText()
    {
        _soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_btntap);

        // With no ad manager the tap sound still plays but no hint appears, since only
        // ShowHintforReward sets the label.
        if (_unityAdsManager != null)
        {
            _unityAdsManager.ShowRewardedAd();
        }
    }

    /// <summary>
    /// No method in this class calls it, so a hint appears only when another component invokes it
    /// after the ad.
    /// </summary>
    public void ShowHintforReward()
    {
        // The hint is worked out again from PlayerPrefs on every call, so it follows the player's
        // current progress.
        SetHintText();

        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            _UIhintText.text = _hintTextJP;
        }
        else
        {
            _UIhintText.text = _hintTextEN;
        }

        // Hides the ad button so that another hint can't be requested until ShowCanvas runs again.
        _btnShowAds.SetActive(false);
    }

    void SetHintText()
    {
        // A missing key reads as -1, meaning the action is not done, and 1 means done. Any other
        // value, such as 0, in flag 11, or in flag 12 while flag 11 is 1, falls through to the
        // default branch.
        int act_flag_11 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION11", -1);
        int act_flag_12 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION12", -1);

        // パート A
        if (act_flag_11 == -1)
        {
            SetHintText_Apart();
        }

        // パート B
        else if (act_flag_11 == 1 && act_flag_12 == -1)
        {
            SetHintText_Bpart();
        }

        // パート C
        else if (act_flag_11 == 1 && act_flag_12 == 1)
        {
            // Example: flag 11 at 1 with flag 12 at -1 picks part B, and both at 1 picks part C.
            SetHintText_Cpart();
        }

        // 既定
        else
        {
            // ヒント「あらゆる場所に目をひからせよ」
            _hintTextJP = "あらゆる場所に目をひからせよ";
            _hintTextEN = "Do your best.";
        }
    }

    /// <summary>
    /// Tests the branches in order and takes the first match, so the earliest unmet step of the
    /// first area wins, and a later branch runs only if every earlier condition failed.
    /// </summary>
    void SetHintText_Apart()
    {
        int act_flag_0 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION0", -1);     // 金属ブロック調査
        int act_flag_1 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION1", -1);     // バルブハンドル調査
        int act_flag_2 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION2", -1);     // ひのきの棒調査
        int act_flag_3 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION3", -1);     // 霧吹き調査
        int act_flag_4 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION4", -1);     // 箱の蓋を開ける
        int act_flag_5 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION5", -1);     // バルブハンドルを取得
        int act_flag_6 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION6", -1);     // 金属ブロックを(ハンマーに)合成
        int act_flag_7 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION7", -1);     // 錆びたバルブハンドルをハンマーで叩く
        int act_flag_8 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION8", -1);     // 空の霧吹きに水を入れる
        int act_flag_9 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION9", -1);     // 鏡を霧吹きで拭く
        int act_flag_10 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION10", -1);     // コンソールにスイッチを設定する

        // ひのきの棒・金属ブロック・バルブハンドル・霧吹きのいずれかが未調査
        if ((act_flag_0 == -1) ||
            (act_flag_1 == -1) ||
            (act_flag_2 == -1) ||
            (act_flag_3 == -1))
        {
            // ヒント「部屋中を捜索して使えそうなアイテムを探せ」
            _hintTextEN = "Search the whole room and find usable items.";
            // Any of flags 0 to 3 at -1 stops here, so no later branch runs until all four
            // searches are recorded.
            _hintTextJP = "部屋中を捜索して使えそうなアイテムを探せ";
        }
        // 箱の蓋を開けていない
        else if (act_flag_1 == 1 && act_flag_4 == -1)
        {
            // ヒント「真ちゅうのクランクを使ってナイトデスクの上にある箱を開けろ」
            _hintTextEN = "Open the box on the night table by the brass crank.";
            // The \n breaks the Japanese text into two lines on the label; the English strings
            // have none.
            _hintTextJP = "真ちゅうのクランクを使って\nナイトデスクの上にある箱を開けろ";
        }
        // 金属ブロック[ハンマー]を合成していない
        else if (act_flag_2 == 1 && act_flag_4 == 1 && act_flag_6 == -1)
        {
            // ヒント「金属の塊とひのきの棒を合成してハンマーをつくれ」
            _hintTextEN = "Combine a metallic block and the cypress stick to make hammer.";
            // Example: flags 0 to 4 all at 1 with flag 6 at -1 fails the first two tests and stops
            // here.
            _hintTextJP = "金属の塊とひのきの棒を合成して\nハンマーをつくれ";
        }
        // 錆びたバルブハンドルをまだ取得していない
        else if (act_flag_0 == 1 && act_flag_5 == -1)
        {
            // ヒント「錆びたバルブハンドルを配管に取りつけろ」
            _hintTextEN = "Attach the rusted valve handle to the pipe.";
            _hintTextJP = "錆びたバルブハンドルを配管に取りつけろ";
        }
        // 錆びたバルブハンドルをハンマーで叩いていない
        else if(act_flag_5 == 1 && act_flag_7 == -1)
        {
            // ヒント「錆びたバルブハンドルをハンマーで叩け」
            _hintTextEN = "Hit the rusted valve handle using the hammer.";
            _hintTextJP = "錆びたバルブハンドルをハンマーで叩け";
        }
        // 霧吹きに水を入れていない
        else if (act_flag_7 == 1 && act_flag_8 == -1)
        {
            // ヒント「蛇口を使って空の霧吹きに水をいれろ」
            _hintTextEN = "Turn on the faucet and fill the spray bottle with water.";
            _hintTextJP = "蛇口を使って空の霧吹きに水をいれろ";
        }
        // 鏡を霧吹きで拭いていない
        else if(act_flag_8 == 1 && act_flag_9 == -1)
        {
            // ヒント「水の入った霧吹きを鏡に使え」
            _hintTextEN = "Use the sprayer with the water on a mirror.";
            _hintTextJP = "水の入った霧吹きを鏡に使え";
        }
        // コンソールにスイッチを設定していない
        else if(act_flag_9 == 1 && act_flag_10 == -1)
        {
            // ヒント「鏡に表示された数字をヒントにしてコンソールのスイッチを設定せよ」
            _hintTextEN = "Set the console switch with a number displayed by a mirror as a hint.";
            _hintTextJP = "鏡に表示された数字をヒントにして\nコンソールのスイッチを設定せよ";
        }
        // ドアのロックをまだ解除していない
        else if(act_flag_10 == 1)
        {
            // ヒント「制御ボックスにヒューズをはめてドアロックを解錠せよ」
            _hintTextEN = "Put a fuse into the control box and unlock the door.";
            // With no upper flag checked, this remains the hint until flag 11 moves progress on to
            // part B.
            _hintTextJP = "制御ボックスにヒューズをはめて\nドアロックを解錠せよ";
        }

        // それ以外
        else
        {
            _hintTextEN = "Do your best.";  // ヒント「あらゆる場所に目をひからせよ」
            // English falls back to a generic line while Japanese gets an empty string, so a
            // Japanese system shows a blank label here.
            _hintTextJP = string.Empty;
        }
    }

    /// <summary>
    /// Uses the same first-match chain as part A, over the restroom steps.
    /// </summary>
    void SetHintText_Bpart()
    {
        int act_flag_16 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION16", -1);   // トイレ内を捜索せよ
        int act_flag_24 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION24", -1);   // 人形の頭に目をはめる
        int act_flag_17 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION17", -1);   // トイレのロッカーを開ける
        int act_flag_13 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION13", -1);   // 落書きと容器を比べる
        int act_flag_25 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION25", -1);   // 薬品と光沢の紙を合成する

        // トイレ内をまだ調べていない
        if(act_flag_16 == -1)
        {
            // ヒント「トイレ内をくまなく捜索せよ」
            _hintTextEN = "Search everywhere in the restroom.";
            _hintTextJP = "トイレ内をくまなく捜索せよ";
        }
        // 人形の頭に目をはめていない
        else if(act_flag_16 == 1 && act_flag_24 == -1)
        {
            // ヒント「人形の頭に目をはめよ」
            _hintTextEN = "Infix an eye onto the doll's head.";
            _hintTextJP = "人形の頭に目をはめよ";
        }
        // トイレのロッカーを開けていない
        else if (act_flag_24 == 1 && act_flag_17 == -1)
        {
            // ヒント「錆びた鍵を使ってトイレのロッカーを開けよ」
            _hintTextEN = "Open the restroom locker using the rusty key.";
            _hintTextJP = "錆びた鍵を使ってトイレのロッカーを開けよ";
        }
        // 落書きと容器を比べていない
        else if (act_flag_17 == 1 && act_flag_13 == -1)
        {
            // ヒント「トイレの落書きとワゴン上段に置いてある容器の色と数、ならび順をよく見くらべよ」
            _hintTextEN = "Compare graffiti in the restroom and the number, order and color of the containers on top of the wagon.";
            _hintTextJP = "トイレの落書きとワゴン上段に置いてある\n容器の色と数、ならび順をよく見くらべよ";
        }
        // 薬品と光沢の紙を合成していない
        else if (act_flag_17 == 1 && act_flag_13 == 1 && act_flag_25 == -1)
        {
            // ヒント「光沢のある紙と刺激臭のする薬品を合成せよ」
            _hintTextEN = "Combine the glossy paper and the chemical bottle with an odor.";
            _hintTextJP = "光沢のある紙と刺激臭のする薬品を合成せよ";
        }
        // 薬品と光沢の紙を合成した
        else if (act_flag_25 == 1)
        {
            // ヒント「光沢のある紙に浮かんだ文字をヒントに鉄格子ドアのロックを解除せよ」
            _hintTextEN = "Unlock the grate door with a hint from letters that appear on the glossy paper.";
            // Once flag 25 is 1, this hint holds until flag 12 moves progress on to part C.
            _hintTextJP = "光沢のある紙に浮かんだ文字をヒントに\n鉄格子ドアのロックを解除せよ";
        }
        else
        {
            // Both texts are empty, so the label is blank in either language. Example: flag 16 at
            // 0 with the other flags unset ends here.
            _hintTextEN = string.Empty;
            _hintTextJP = string.Empty;
        }
    }

    /// <summary>
    /// Each branch tests only its own flag for -1, so the hint is the first unrecorded step in this
    /// fixed list, whatever the later flags hold.
    /// </summary>
    void SetHintText_Cpart()
    {
        int act_flag_20 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION20", -1);   // ペンを探せ
        int act_flag_22 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION22", -1);   // メモ帳を拾え
        int act_flag_26 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION26", -1);   // メモ備とえんぴつを合成
        int act_flag_14 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION14", -1);   // メモ用紙をタイムカードに入力せよ
        int act_flag_15 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION15", -1);   // ファイルの数を確認
        int act_flag_21 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION21", -1);   // スチール製の鍵でデスクの引き出しを開けろ
        int act_flag_18 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION18", -1);   // 試薬をつかえ
        int act_flag_19 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION19", -1);   // 緑色の鍵で救急箱をあけろ
        int act_flag_23 = PlayerPrefs.GetInt("SAVE_DATA_FLAG_ACTION23", -1);   // メスを使え

        // ペンを探せ
        if (act_flag_20 == -1)
        {
            _hintTextEN = "Look for a pencil around the reception desk at the passageway.";
            _hintTextJP = "廊下の受付窓口で鉛筆を探せ";
        }
        // メモ帳を拾え
        else if (act_flag_22 == -1)
        {
            _hintTextEN = "Pick up the scratch paper at the bottom of the steel shelf.";
            _hintTextJP = "スチールラック下段にあるメモ用紙を拾え";
        }
        // メモ備とえんぴつを合成
        else if (act_flag_26 == -1)
        {
            _hintTextEN = "Combine the scratch paper and a pencil.";
            _hintTextJP = "メモ用紙と鉛筆を合成せよ";
        }
        // メモ用紙に表示された数字をタイムカードに入力せよ
        else if (act_flag_14 == -1)
        {
            // Example: flags 20, 22 and 26 set with flag 14 at -1 stops here, even if flag 15 is
            // already 1.
            _hintTextEN = "Input the numbers from the scratch paper into the time clock.";
            _hintTextJP = "メモ用紙の数字を\nタイムカードに入力せよ";
        }
        // ファイルの数を確認する
        else if (act_flag_15 == -1)
        {
            _hintTextEN = "Confirm the number of color files around the area.";
            _hintTextJP = "周囲にあるカラーファイルの数を確認せよ";
        }
        // スチール製の鍵でデスクの引き出しを開けろ
        else if (act_flag_21 == -1)
        {
            _hintTextEN = "Open the desk drawer using a steel key.";
            _hintTextJP = "スチール製の鍵を使って\nデスクの引き出しを開けろ";
        }
        // 試薬をつかえ
        else if (act_flag_18 == -1)
        {
            _hintTextEN = "Use the reagent at the restroom sink.";
            _hintTextJP = "トイレの手洗い場で試薬を使え";
        }
        // 緑色の鍵で救急箱をあけろ
        else if (act_flag_19 == -1)
        {
            _hintTextEN = "Open the first aid box at the passageway using the green key.";
            _hintTextJP = "緑色の鍵をつかって廊下の救急箱を開けろ";
        }
        // メスを使え
        else if (act_flag_23 == -1)
        {
            _hintTextEN = "Use the scalpel for dead body.";
            _hintTextJP = "しかばねにメスを使え";
        }
        // 生体認証カードを使え
        else if (act_flag_23 == 1)
        {
            // Reached only when no earlier flag is -1 and flag 23 is 1. If flag 23 holds any other
            // value, no branch runs and the texts keep their previous values, which are empty
            // after ShowCanvas.
            _hintTextEN = "Use the biometric key and get out.";
            _hintTextJP = "生体認証の鍵を使って脱出せよ";
        }

    }
}
