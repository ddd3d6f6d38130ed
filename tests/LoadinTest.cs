/*
 * Loading Loadin seeds a best score of 600, then counts one run and opens the main menu only after
 * about four seconds.
 */
using UnityEngine;
using Xunit;

public class LoadinTest : GameTest
{
	[Fact]
	public void FirstRunSeedsTheBestScoreAndOpensTheMenuAfterFourSeconds()
	{
		Load("Loadin");
		Assert.Equal(600, PlayerPrefs.GetInt("score"));
		Run(3.8f);
		Assert.Null(Engine.pendingLevel);
		Run(0.4f);
		Assert.Equal(1, PlayerPrefs.GetInt("contador"));
		Assert.Equal("MenuInicio", Application.loadedLevelName);
	}
}
