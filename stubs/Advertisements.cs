// Stand-in for the Unity Ads service: no ad is fetched; the ad played is printed.
using System;

namespace UnityEngine.Advertisements;

public enum ShowResult { Failed, Finished }

public class ShowOptions
{
	public Action<ShowResult> resultCallback;
}

public static class Advertisement
{
	static bool initialized;
	// Set UNITY_NO_ADS for a platform without ads.
	public static bool isSupported => Environment.GetEnvironmentVariable("UNITY_NO_ADS") == null;
	public static void Initialize(string gameId, bool testMode) => initialized = true;
	public static bool IsReady() => initialized && isSupported;
	public static void Show(string placementId, ShowOptions options)
	{
		var ready = IsReady();
		if (ready)
			Console.WriteLine("Advertisement.Show " + (placementId ?? "default"));
		options.resultCallback(ready ? ShowResult.Finished : ShowResult.Failed);
	}
}
