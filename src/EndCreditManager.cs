/*
 * Plays the ending scene. It first fades out a dark overlay, then every 9 seconds fades the
 * background image out, swaps in the next numbered sprite and fades it back in, and every 5
 * seconds advances the credit text. Timers run in Update, while each fade is an iTween ValueTo
 * that feeds an alpha value to an onupdate method named by string. The return button fades in a
 * black panel and loads the title scene only once that fade completes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EndCreditManager : MonoBehaviour 
{
	private				SoundEffectManager				_soundEffect;

	private				float							_timeCount;
	private				int								_bgImageCount;
	private				Image							_bgImage;
	private				Image							_darkImage;

	private				Text							_txtCredit;
	/// <summary>
	/// Update increments the index before reading it, so entry 0 is never shown through Update, and
	/// each empty entry gives one blank 5-second pause.
	/// </summary>
	private				string[]						_creditTextEN = 
	new string[]{
		""
		,"<size=28>STAFF</size>"
		,"<size=24>Program/Graphic</size>\n<size=33>Alex Rivera</size>"
		,"<size=24>Prop Design</size>\n<size=33>Morgan Lee</size>"
		,"<size=24>Translation</size>\n<size=33>Sam Carter</size>"
		,""
		,"<size=28>Special Thanks</size>"
		,"<size=24>Texture</size>\n<size=33>Jordan Blake</size>"
		,"<size=24>Sound Effect</size>\n<size=33>Pocket Sound</size>\n<size=28>http://pocket-se.info/</size>"
		,"<size=24>Sound Effect</size>\n<size=33>Sound Effect Lab</size>\n<size=28>http://soundeffect-lab.info/</size>"
		,"<size=24>Sound Effect</size>\n<size=33>Kurage Kosho</size>\n<size=28>http://www.kurage-kosho.info/</size>"
		,"<size=24>Font</size>\n<size=33>ProjectDARTS</size>\n<size=28>http://www.p-darts.jp/</size>"
		,"<size=24>Font</size>\n<size=33>fub Kobo</size>\n<size=28>http://www2s.biglobe.ne.jp/~fub/</size>"
		,"<size=24>BGM</size>\n<size=33>Music Atelier Amacha</size>\n<size=28>http://amachamusic.chagasi.com/</size>"
		,""
		,""
		,""
		,"<size=33>And,thank you for playing...</size>"
	};

	/// <summary>
	/// Index of the credit entry on screen; it stops at 17, the last index of _creditTextEN.
	/// </summary>
	private				int								_txtCount;
	private				float							_txtTimeCount;

	private				GameObject						_finalBlack;
	// Use this for initialization
	void Start () 
	{
		_soundEffect = GameObject.Find("SoundEffectManager").GetComponent<SoundEffectManager>();

		_timeCount = 0;
		_bgImageCount = 0;
		_txtTimeCount = 0;
		_txtCount = 0;

		_bgImage = GameObject.Find("BGImage").GetComponent<Image>();
		_darkImage = GameObject.Find("DarkImage").GetComponent<Image>();
		_txtCredit = GameObject.Find("txtCredit").GetComponent<Text>();

		_finalBlack = GameObject.Find("FinalBlack");
		_finalBlack.SetActive(false);

		iTween.ValueTo(gameObject,iTween.Hash("from",1f,"to",0f
		                                      ,"time",1f
		                                      ,"onupdate","onUpdateMainFadeIn"
		                                      ));
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Once 9 images have been swapped, the timer stops growing, so no further swaps happen;
		// the swaps fall at about 9 s, 18 s and so on up to 81 s.
		if(_bgImageCount < 9){
			_timeCount += Time.deltaTime;
		}

		if(_timeCount > 9){
			_bgImageCount++;
			_timeCount = 0;
			// The sprite is replaced only in onCompleteToBlack, after the image has fully faded
			// out.
			iTween.ValueTo(gameObject,iTween.Hash("from",1f,"to",0f
			                                      ,"time",1f
			                                      ,"onupdate","onUpdateToBlack"
			                                      ,"oncomplete","onCompleteToBlack"
			                                      ));
		}

		// Capping at 17 keeps the _txtCount++ below from indexing past the 18-entry array.
		if(_txtCount < 17){
			_txtTimeCount += Time.deltaTime;
		}

		if(_txtTimeCount > 5){
			_txtCount++;
			_txtTimeCount = 0;
			_txtCredit.text = _creditTextEN[_txtCount];
		}
	}

	void onUpdateMainFadeIn(float _alpha){
		_darkImage.color = new Color(0,0,0,_alpha);
	}

	void onUpdateToBlack(float _alpha){
		_bgImage.color = new Color(1,1,1,_alpha);
	}
	void onCompleteToBlack(){
		// The sprite is loaded by count; for example, a count of 3 loads "ending/unt_end3".
		_bgImage.sprite = Resources.Load <Sprite>("ending/unt_end"+_bgImageCount);
		iTween.ValueTo(gameObject,iTween.Hash("from",0f,"to",1f
		                                      ,"time",1f
		                                      ,"onupdate","onUpdateToShow"
		                                      )); 
	}

	void onUpdateToShow(float _alpha){
		_bgImage.color = new Color(1,1,1,_alpha);
	}

	public void OnClickReturn(){
		_soundEffect.PlaySoundEffect(SoundEffectManager.GameSoundEffect.ui_cancel);

		_finalBlack.SetActive(true);
		// _finalBlack is activated first so the fade is visible, and the scene change waits for
		// the oncomplete callback.
		iTween.ValueTo(gameObject,iTween.Hash("from",0f,"to",2f
		                                      ,"time",1f
		                                      ,"onupdate","onUpdateToFinalBlack"
		                                      ,"oncomplete","onCompleteToFinalBlack"
		                                      ));
	}

	void onUpdateToFinalBlack(float _alpha){
		_finalBlack.GetComponent<Image>().color = new Color(0,0,0,_alpha);
	}

	void onCompleteToFinalBlack(){
		SceneManager.LoadScene("title");
	}
}
