/*
 * Plays stage 1 of Survival. Checks the clock text, enemies coming from z 460, the stage-end
 * payout and level step, key and touch movement, refused shots with no ammunition, and losing the
 * last life.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// A stage of Survival: the clock, the hero's moves, its weapons and the hits it takes.
/// </summary>
public class SurvivalTest : GameTest
{
	static void Level1()
	{
		MenuInicio.nivelatual = 1;
		Load("Survival");
	}

	/// <summary>
	/// Returns the text of the first scene text with this name; First throws if there is none.
	/// </summary>
	static string Text(string field)
	{
		return Scenes.texts.First(text => text.name == field).text;
	}

	[Fact]
	public void ClockFallsAndEnemiesComeFromZ460TowardTheHero()
	{
		Level1();
		Assert.Equal(" 600", Text("tempoaparecer"));
		Run(1);
		Assert.Equal(" 599", Text("tempoaparecer"));
		// Waits up to two seconds for an azul enemy at z 460, then expects it between z 110 and
		// 130 one second later, about 330 to 350 units closer.
		RunUntil(() => Engine.objects.Exists(o => o.name == "azul" && o.transform.position.z == 460), 2);
		GameObject enemy = Engine.objects.First(o => o.name == "azul" && o.transform.position.z == 460);
		Run(1);
		Assert.InRange(enemy.transform.position.z, 110, 130);
	}

	[Fact]
	public void StageEndBurstsTheEnemiesPaysAndOpensTheNextStage()
	{
		Level1();
		Run(1);
		// Cutting the clock to 0.1 ends the stage; at zero the clock text names the stage while
		// complete is still blank.
		Renascer.tempoacabar = 0.1f;
		RunUntil(() => Renascer.tempoacabar <= 0, 1);
		Assert.Equal("Stage 1", Text("tempoaparecer"));
		Assert.Equal("", Text("complete"));
		Engine.Frame();
		Assert.DoesNotContain(Engine.objects, o => o.name == "azul");
		// Below -0.5 the text reads Complete, and within three seconds the level becomes 2, 60
		// coins and Nivel 2 are saved, and the new clock shows 540.
		RunUntil(() => Renascer.tempoacabar < -0.5f, 1);
		Assert.Equal("Complete", Text("complete"));
		RunUntil(() => MenuInicio.nivelatual == 2, 3);
		Assert.Equal(60, PlayerPrefs.GetInt("moedas"));
		Assert.Equal(2, PlayerPrefs.GetInt("Nivel"));
		Assert.Equal(" 540", Text("tempoaparecer"));
	}

	[Fact]
	public void KeysMoveTheHeroUpToTheSides()
	{
		Level1();
		Hold("d", 1.2f);
		Engine.Frame();
		// After 1.2 seconds of either key, the hero stops at x 109 or -109.
		Assert.Equal(109, Hero().transform.position.x);
		Level1();
		Hold("a", 1.2f);
		Engine.Frame();
		Assert.Equal(-109, Hero().transform.position.x);
	}

	[Fact]
	public void TouchDragMovesTheHero()
	{
		Level1();
		// The hero's x follows the drag: -10 puts it at -10, then 25 more puts it at 15.
		Touch(TouchPhase.Moved, 600, 300, -10, 0);
		Assert.Equal(-10, Hero().transform.position.x, 3);
		Touch(TouchPhase.Moved, 590, 300, 25, 0);
		Assert.Equal(15, Hero().transform.position.x, 3);
	}

	[Fact]
	public void WithNoAmmunitionNeitherButtonsNorTouchesShoot()
	{
		Level1();
		Assert.Equal(" 0", Engine.controls.First(control => control.skin == "arma1").text);
		Assert.Equal(" 0", Engine.controls.First(control => control.skin == "arma2").text);
		Click("arma1");
		Click("arma2");
		// Both weapon buttons and two touches at x 10 are tried; none may spawn a bullet or change
		// the saved ammunition.
		Touch(TouchPhase.Began, 10, 10);
		Touch(TouchPhase.Began, 10, 154);
		Engine.Frame();
		Assert.DoesNotContain(Engine.objects, o => o.name == "BalaMagic" || o.name == "BalaForce");
		Assert.Equal(0, PlayerPrefs.GetInt("BalasMagicas"));
		Assert.Equal(0, PlayerPrefs.GetInt("BalasTerreno"));
	}

	[Fact]
	public void StandingStillTheHeroIsHitAndTheLastLifeEndsTheGame()
	{
		StartGame();
		// StartGame begins with one life, so a single loss takes it to 0.
		Assert.Equal(1, PlayerPrefs.GetInt("vidas"));
		Lose(1);
		Assert.Equal(0, PlayerPrefs.GetInt("vidas"));
	}
}
