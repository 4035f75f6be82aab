// Stand-in for the rewarded-video ad SDK (UnityEngine.Advertisements): no ad network is reached.
// Once initialised an ad is ready; showing one prints that a video played and reports it finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady()
		{
			return initialized;
		}

		public static bool isReady()
		{
			return IsReady();
		}

		public static void Show(string placementId, ShowOptions showOptions)
		{
			Console.WriteLine("ad: rewarded video played (placement " + (placementId ?? "default") + ")");
			showOptions.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
