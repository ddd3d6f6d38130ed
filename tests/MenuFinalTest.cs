/*
 * Checks the score screen reached by losing: the shown and saved result, the leaderboard entry,
 * one more interstitial load, and where play, share and exit lead.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The score screen after a lost game.
/// </summary>
public class MenuFinalTest : GameTest
{
	[Fact]
	public void ShowsTheResultAndSavesAndSubmitsItUnderTheBest()
	{
		StartGame();
		int ads = AdmobAd.Instance().interstitialLoads;
		Lose(1);
		// The expected result is 540 plus the clock left at the loss, rounded; a clock of 12.4
		// gives " 552".
		int result = (int)Math.Round(540 + Renascer.tempoacabar);
		Assert.Contains(Engine.controls, control => control.text == " " + result);
		int saved = PlayerPrefs.GetInt("score");
		// The saved score may be one below the shown value, for example 551 or 552 for " 552", and
		// the leaderboard must hold exactly the saved value.
		Assert.InRange(saved, result - 1, result);
		Assert.Equal(saved, GoogleGPGS.Instance().scores["YOUR_LEADERBOARD_ID"]);
		Assert.Equal(ads + 1, AdmobAd.Instance().interstitialLoads);
	}

	[Fact]
	public void PlayStartsAFreeGameAgainAtLevel1()
	{
		Lose(1);
		// A stale level of 4 shows that play restarts from level 1.
		MenuInicio.nivelatual = 4;
		Click("play");
		Engine.Frame();
		Assert.Equal("Survival", Application.loadedLevelName);
		Assert.Equal(1, MenuInicio.nivelatual);
	}

	[Fact]
	public void ShareAsksFacebookForAScreenshot()
	{
		Lose(1);
		int posts = FacebookSNS.Instance().screenShotPosts;
		Click("share");
		Assert.Equal(posts + 1, FacebookSNS.Instance().screenShotPosts);
	}

	[Fact]
	public void ExitLoadsTheMenu()
	{
		Lose(1);
		Click("exit");
		Engine.Frame();
		Assert.Equal("MenuInicio", Application.loadedLevelName);
	}
}
