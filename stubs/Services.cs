// Stand-ins for the ad, sign-in and leaderboard, billing and sharing plug-ins that the scripts
// call. None of those services is rebuilt: each stand-in prints one line saying what it was asked,
// shows no ad, posts nothing and is never paid.
using System;
using System.Collections.Generic;

public class AdmobAd
{
	static readonly AdmobAd instance = new AdmobAd();

	public int interstitialLoads;

	public static AdmobAd Instance()
	{
		return instance;
	}

	public void LoadInterstitialAd()
	{
		interstitialLoads++;
		Console.WriteLine("AdmobAd: interstitial ad asked for; no ad is shown here");
	}
}

public class GoogleGPGS
{
	static readonly GoogleGPGS instance = new GoogleGPGS();

	bool loggedIn;

	public readonly Dictionary<string, long> scores = new Dictionary<string, long>();

	public static GoogleGPGS Instance()
	{
		return instance;
	}

	public void Login()
	{
		loggedIn = true;
		Console.WriteLine("GoogleGPGS: signed in locally");
	}

	public bool IsUserLoggedIn()
	{
		return loggedIn;
	}

	public void SubmitScore(string board, long score)
	{
		scores[board] = score;
		Console.WriteLine("GoogleGPGS: score " + score + " submitted to " + board);
	}

	public void ShowAllLeaderboards()
	{
		Console.WriteLine("GoogleGPGS: leaderboards:" + (scores.Count == 0 ? " none yet" : ""));
		foreach (KeyValuePair<string, long> board in scores)
		{
			Console.WriteLine("  " + board.Key + ": " + board.Value);
		}
	}
}

public class GoogleIAB
{
	static readonly GoogleIAB instance = new GoogleIAB();

	public static GoogleIAB Instance()
	{
		return instance;
	}

	/// <summary>
	/// Billing here always answers unpaid: nothing is credited.
	/// </summary>
	public void Purchase(string sku)
	{
		Console.WriteLine("GoogleIAB: purchase of \"" + sku + "\" asked for; unpaid, nothing credited");
	}
}

public class FacebookSNS
{
	static readonly FacebookSNS instance = new FacebookSNS();

	public int screenShotPosts;

	public static FacebookSNS Instance()
	{
		return instance;
	}

	public void PostScreenShot()
	{
		screenShotPosts++;
		Console.WriteLine("FacebookSNS: screenshot share asked for; nothing is posted");
	}
}
