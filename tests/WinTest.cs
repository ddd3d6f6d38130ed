/*
 * Win reaches stage 10's end by cutting its clock, waits for the Continue scene and 6.1 more
 * seconds, and leaves that screen showing. The tests check the win text and stopped time, and what
 * play, exit and share do.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The end of stage 10 and the win screen, Continue.
/// </summary>
public class WinTest : GameTest
{
	static void Win()
	{
		MenuInicio.nivelatual = 10;
		Load("Survival");
		Renascer.tempoacabar = 0.05f;
		// The win text and its buttons are expected only after the extra 6.1 seconds.
		RunUntil(() => Application.loadedLevelName == "Continue", 1);
		Run(6.1f);
	}

	[Fact]
	public void Stage10sEndShowsYouWinAndStopsTime()
	{
		Win();
		Assert.True(Shows("YOU WIN!"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void PlayStartsLevel1WithTimeRunning()
	{
		Win();
		Click("play");
		// Play must restore time scale 1 at once, before the next frame loads Survival at level 1.
		Assert.Equal(1, Time.timeScale);
		Engine.Frame();
		Assert.Equal("Survival", Application.loadedLevelName);
		Assert.Equal(1, MenuInicio.nivelatual);
	}

	[Fact]
	public void ExitLoadsTheMenuWithTimeRunning()
	{
		Win();
		Click("exit");
		Engine.Frame();
		Assert.Equal("MenuInicio", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ShareAsksFacebookForAScreenshot()
	{
		Win();
		int posts = FacebookSNS.Instance().screenShotPosts;
		Click("share");
		Assert.Equal(posts + 1, FacebookSNS.Instance().screenShotPosts);
	}
}
