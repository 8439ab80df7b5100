// Stand-in for the ad networks that the game shows (AdMob, Unity Ads, Heyzap, AppLovin) and for the
// Google Mobile Ads plugin's types that it names. Those services are not rebuilt: no ad is served.
// AdService keeps what the game has asked to have on screen, so that a run can show it, and logs
// each request.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}

/// <summary>
/// What is on screen, by place: "AdMob banner" (where it stands), "banner", "second banner",
/// "native" and "full screen" (the last full-screen ad's network).
/// </summary>
public static class AdService
{
	public static readonly SortedDictionary<string, object> onScreen = new SortedDictionary<string, object> ();

	public static void Show (string place, object ad)
	{
		onScreen [place] = ad;
		Debug.Log ("ad: " + place + " " + ad);
	}

	public static void Remove (string place)
	{
		onScreen.Remove (place);
		Debug.Log ("ad: " + place + " removed");
	}
}
