/*
 * Checks the main menu: music with sound on, and each button's effect. Play slides to level 1's
 * cube at z 418 with a single 288-wide Play button, raking shows the signed-in player's
 * leaderboards, levels opens a store address, Shop opens the shop and sair quits.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu.
/// </summary>
public class MenuInicioTest : GameTest
{
	[Fact]
	public void MusicPlaysWithSoundOn()
	{
		Load("MenuInicio");
		Assert.True(Find<MenuInicio>().audio.isPlaying);
	}

	[Fact]
	public void PlayOpensLevel1sCubeWithItsPlayButton()
	{
		MainMenu();
		Click("Play");
		Run(0.1f);
		Assert.Equal(418, Find<MenuInicio>().transform.position.z);
		Control play = Assert.Single(Engine.controls);
		Assert.Equal("Play", play.skin);
		Assert.Equal(288, play.rect.width);
	}

	[Fact]
	public void RakingShowsTheLeaderboardsOfTheSignedInPlayer()
	{
		MainMenu();
		Assert.True(GoogleGPGS.Instance().IsUserLoggedIn());
		Assert.Contains("GoogleGPGS: leaderboards", Output(() => Click("raking")));
	}

	[Fact]
	public void LevelsOpensTheStoreAddress()
	{
		MainMenu();
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=", Output(() => Click("levels")));
	}

	[Fact]
	public void ShopOpensTheShop()
	{
		MainMenu();
		Click("Shop");
		Run(0.1f);
		Assert.True(Shows("Shop"));
		Assert.True(Shows("Price"));
	}

	[Fact]
	public void SairQuits()
	{
		MainMenu();
		// Clearing the quit flag first means only the sair click can set it.
		Engine.quit = false;
		Click("sair");
		Assert.True(Engine.quit);
	}
}
