/*
 * Drives the main menu into the level cubes and checks how the row moves, which buttons each cube
 * shows and what they do. Each test starts from Level1, which leaves the view on level 1's cube.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The menu's level cubes.
/// </summary>
public class LevelSelectTest : GameTest
{
	static void Level1()
	{
		MainMenu();
		Click("Play");
		Run(0.1f);
	}

	[Fact]
	public void KeysMoveBetweenTheCubesAndBackToTheMenu()
	{
		Level1();
		// Two seconds of d moves the row from z 418 to 340, where the second cube shows only its
		// padlock button.
		Hold("d", 2);
		Assert.Equal(340, Find<MenuInicio>().transform.position.z);
		Assert.Equal("cadeado", Assert.Single(Engine.controls).skin);
		// One short a press steps back to z 418, and a second one leaves the row so the menu's
		// Shop button is back.
		Hold("a", 0.1f);
		Assert.Equal(418, Find<MenuInicio>().transform.position.z);
		Hold("a", 0.1f);
		Assert.Contains(Engine.controls, control => control.skin == "Shop");
	}

	[Fact]
	public void Level2WithoutTheFullGameAsksToBuyIt()
	{
		Level1();
		Hold("d", 2);
		Click("cadeado");
		Run(0.1f);
		Assert.True(Shows("You need buy the Full Game"));
		Click("verde");
		Run(0.1f);
		Assert.Equal(418, Find<MenuInicio>().transform.position.z);
		Assert.Equal("Play", Assert.Single(Engine.controls).skin);
	}

	[Fact]
	public void Level1sButtonStartsSurvivalAtLevel1()
	{
		Level1();
		// A stale level of 5 shows that Play resets the level to 1.
		MenuInicio.nivelatual = 5;
		Click("Play");
		Engine.Frame();
		Assert.Equal("Survival", Application.loadedLevelName);
		Assert.Equal(1, MenuInicio.nivelatual);
	}
}
