// Stands in for Unity Ads (UnityEngine.Advertisements): no video is played; the host or a test sets
// whether an ad is ready and how the viewer ends it, and the result is reported at once.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool ready = true;
		public static ShowResult nextResult = ShowResult.Finished;

		public static bool IsReady(string placementId) { return ready; }

		public static void Show(string placementId) { Show(placementId, null); }

		public static void Show(string placementId, ShowOptions showOptions)
		{
			ShowResult result = ready ? nextResult : ShowResult.Failed;
			if (ready) Engine.Print("[ad] " + (placementId ?? "video") + " shown: " + result);
			if (showOptions != null && showOptions.resultCallback != null) showOptions.resultCallback(result);
		}
	}
}
