// Stand-in for the Google Mobile Ads banner service (namespace GoogleMobileAds.Api), not the
// service: just what AdsManager calls. No ad is fetched; the banner prints when it shows and hides.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdPosition {
		Top,
		Bottom
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest {
	}

	public class BannerView {
		private readonly AdPosition _position;

		public BannerView (string paramAdUnitId, AdSize paramAdSize, AdPosition paramPosition) {
			_position = paramPosition;
		}

		public void LoadAd (AdRequest paramRequest) {
			Console.WriteLine("[banner] shown at the " + _position.ToString().ToLowerInvariant());
		}

		public void Hide () {
			Console.WriteLine("[banner] hidden");
		}
	}
}
