/*
 * A first start shows the thank-you introduction, which must be clicked through before the five
 * main-menu buttons appear; a second start goes straight to those buttons.
 */
using UnityEngine;
using Xunit;

public class StartTest : GameTest
{
	static readonly string[] mainMenu = { "Play", "raking", "levels", "Shop", "sair" };

	[Fact]
	public void FirstStartWalksThroughTheIntroductionAndASecondStartSkipsIt()
	{
		StartGame();
		Assert.True(Shows("Thank you for installing"));
		ClickThroughIntroduction();
		Run(0.1f);
		Assert.Equal(mainMenu, Engine.controls.ConvertAll(control => control.skin));

		StartGame();
		Assert.Equal(mainMenu, Engine.controls.ConvertAll(control => control.skin));
	}
}
