using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows a banner ad at the bottom of the screen from the start of the game, through Google Mobile
/// Ads, until HideBanner is called at the ending.
/// </summary>
public class AdsManager : MonoBehaviour {

	// The ad unit is set on the AdsManager object in the scene.
	public string adUnitId;

	private BannerView _bannerView;

	void Start () {
		_bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		_bannerView.LoadAd(new AdRequest());
	}

	public void HideBanner(){
		_bannerView.Hide();
	}
}
