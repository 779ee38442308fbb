using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Plays the rewarded video that pays for a hint, through Unity Ads.
/// </summary>
public class UnityAdsManager : MonoBehaviour {

	public void ShowRewardedAd(){
		ShowOptions options = new ShowOptions();
		options.resultCallback = HandleShowResult;
		Advertisement.Show("rewardedVideo", options);
	}

	/// <summary>
	/// Only an ad watched to the end earns the hint; a skipped or failed one gives nothing.
	/// </summary>
	private void HandleShowResult(ShowResult paramResult){
		if(paramResult == ShowResult.Finished){
			GameObject.Find("HintManager").GetComponent<HintManager>().ShowHintforReward();
		}
	}
}
