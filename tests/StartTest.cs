using UnityEngine;
using Xunit;

public class StartTest : GameTest
{
	[Fact]
	public void FirstStartWalksThroughTheIntroductionAndASecondStartSkipsIt()
	{
		Load("Loadin");
		Run(4.2f);
		Assert.True(Shows("Thank you for installing"));
		for (int box = 0; box < 4; box++)
		{
			Click("indicacoes");
		}
		Run(0.1f);
		Assert.False(Shows("Thank you for installing"));
		Assert.Equal(new[] { "Play", "raking", "levels", "Shop", "sair" }, Engine.controls.ConvertAll(control => control.skin));

		Load("Loadin");
		Run(4.2f);
		Assert.Equal("MenuInicio", Application.loadedLevelName);
		Assert.Equal(new[] { "Play", "raking", "levels", "Shop", "sair" }, Engine.controls.ConvertAll(control => control.skin));
	}
}
