// Stand-in for the Unity Ads service (namespace UnityEngine.Advertisements), not the service: just
// what UnityAdsManager calls. It has no ad to play and reports each one as watched to the end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult {
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions {
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement {
		public static void Show (string paramPlacementId, ShowOptions paramOptions) {
			Console.WriteLine("[ad] " + paramPlacementId + ": no ad to play, reported finished");
			paramOptions.resultCallback(ShowResult.Finished);
		}
	}
}
