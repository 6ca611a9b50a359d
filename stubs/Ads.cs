// Stand-in for the two ad SDKs (FGLEnhance; AdsorbAds with AdsorbEvents). No ad network is here:
// a rewarded ad answers "unavailable" unless the host sets the outcome to declined or granted.
// Interstitials, events and notifications are recorded, nothing is shown.
using System;
using System.Collections.Generic;

public enum AdOutcome { Unavailable, Declined, Granted }

public static class FGLEnhance
{
	public enum RewardType { }

	// Host settings and readings.
	public static AdOutcome outcome;
	public static int rewardCount = 1;
	public static readonly List<string> shown = new List<string>();

	public static void ShowRewardedAd(string placement, Action<RewardType, int> granted, Action declined, Action unavailable)
	{
		shown.Add("rewarded:" + placement);
		if (outcome == AdOutcome.Granted) granted(default, rewardCount);
		else if (outcome == AdOutcome.Declined) declined();
		else unavailable();
	}

	public static void ShowInterstitialAd(string placement) => shown.Add("interstitial:" + placement);
	public static void LogEvent(string name) => shown.Add("event:" + name);
}

public static class AdsorbEvents
{
	public static event Action adsorbOnInterstitialAdsAvailable, adsorbOnInterstitialAdDismissed, adsorbOnInterstitialAdFailed;
	public static event Action<string> adsorbOnSuccessRewardedAdReady, adsorbOnSuccessRewardedAdUnavailable,
		adsorbOnSuccessRewardedAdDismissed, adsorbOnSuccessRewardedAdFailed, adsorbOnSuccessRewardGranted;
	public static event Action<string> adsorbOnHelperRewardedAdReady, adsorbOnHelperRewardedAdUnavailable,
		adsorbOnHelperRewardedAdDismissed, adsorbOnHelperRewardedAdFailed, adsorbOnHelperRewardGranted;

	internal static void HelperLoaded(string filter) =>
		(AdsorbAds.outcome == AdOutcome.Unavailable ? adsorbOnHelperRewardedAdUnavailable : adsorbOnHelperRewardedAdReady)?.Invoke(filter);
	internal static void HelperShown(string filter) =>
		(AdsorbAds.outcome == AdOutcome.Granted ? adsorbOnHelperRewardGranted : adsorbOnHelperRewardedAdDismissed)?.Invoke(filter);
	internal static void SuccessShown(string filter) =>
		(AdsorbAds.outcome == AdOutcome.Granted ? adsorbOnSuccessRewardGranted : adsorbOnSuccessRewardedAdDismissed)?.Invoke(filter);
}

public static class AdsorbAds
{
	public const string Filter = "default";
	// Host settings and readings.
	public static AdOutcome outcome;
	public static readonly List<string> recorded = new List<string>();

	public static void SetSuccessAdsVars(string network, string vars) { }
	public static void SetHelperAdsVars(string network, string vars) { }
	public static void EnterGameScreen(string screen, bool showInterstitial) => recorded.Add("screen:" + screen);
	public static void EnableLocalNotificationWithDelay(string title, string message, int seconds) => recorded.Add("notification:" + message);
	public static bool ArePushNotificationsAvailable() => false;
	public static bool ArePushNotificationsEnabled() => false;
	public static void setPushNotificationsChannel(string channel) { }

	public static void LoadHelperAd(string title, string message, string reward, string action, bool showGUI) => AdsorbEvents.HelperLoaded(Filter);
	public static void ShowHelperAd(object unit, string filter) => AdsorbEvents.HelperShown(filter);
	public static void ShowSuccessAd(object unit, string filter) => AdsorbEvents.SuccessShown(filter);

	public static string GetSuccessAdNetworkName(string filter) => "none";
	public static string GetSuccessAdNetworkType(string filter) => "none";
	public static string GetSuccessAdNetworkTags(string filter) => "";
	public static bool DoesSuccessAdProvideGUI(string filter) => false;
	public static string GetHelperAdNetworkName(string filter) => "none";
	public static string GetHelperAdNetworkType(string filter) => "none";
	public static string GetHelperAdNetworkTags(string filter) => "";
	public static bool DoesHelperAdProvideGUI(string filter) => false;
}
