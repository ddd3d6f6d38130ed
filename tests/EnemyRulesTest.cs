/*
 * Tests that drive Survival frame by frame through GameTest's helpers, with the spawner taken out
 * so no enemies appear but those a test drops. Each test clones a prefab at a chosen point with
 * the prefab's own turn, runs a span of simulated time and checks position, scale or visibility.
 * The last two follow the explosion's effect and the stored best score through whole runs. The
 * base constructor clears PlayerPrefs and registers the scenes before each test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on: how each enemy moves when the engine runs it, what the explosion
/// costs, and which results are kept as the best.
/// </summary>
public class EnemyRulesTest : GameTest
{
	Renascer renascer;

	/// <summary>
	/// Survival at level 1, with the spawner taken out so that only the enemies a test drops move.
	/// </summary>
	public EnemyRulesTest()
	{
		// Set before Load, because the first frame that Load runs already starts the scene's
		// scripts.
		MenuInicio.nivelatual = 1;
		Load("Survival");
		renascer = Find<Renascer>();
		// Frame gathers scripts from Engine.objects each time, so the spawner runs in no later
		// frame.
		Engine.objects.Remove(renascer.gameObject);
	}

	static GameObject Drop(GameObject prefab, float x, float y, float z)
	{
		return (GameObject)Object.Instantiate(prefab, new Vector3(x, y, z), prefab.transform.rotation);
	}

	[Fact]
	public void NormalGoesStraightDownZAt340()
	{
		GameObject normal = Drop(renascer.azul, 80, 0, 300);
		Run(1);
		Assert.Equal(80, normal.transform.position.x, 3);
		// One second is 30 frames, and going from z 300 to -40 covers 340.
		Assert.Equal(-40, normal.transform.position.z, 0);
	}

	[Fact]
	public void LaranjaWaitsAtZ90ThenGoesOn()
	{
		GameObject laranja = Drop(renascer.laranja, 80, 0, 200);
		Run(0.5f);
		float waiting = laranja.transform.position.z;
		Assert.InRange(waiting, 79, 90);
		Run(1.4f);
		Assert.Equal(waiting, laranja.transform.position.z);
		Run(0.5f);
		Assert.True(laranja.transform.position.z < waiting - 100);
	}

	[Fact]
	public void AmareloIsHiddenBetweenZ120AndMinus11()
	{
		GameObject amarelo = Drop(renascer.amarelo, 80, 0, 300);
		Run(0.6f);
		Assert.False(amarelo.renderer.enabled);
		Run(0.3f);
		Assert.True(amarelo.renderer.enabled);
	}

	[Fact]
	public void VerdeEscuroComesDownFromTheSky()
	{
		GameObject verdeEscuro = Drop(renascer.verdeEscuro, 80, 136, 420);
		Run(1);
		// From (136, 420) to (66, 140) in one second: 70 down and 280 forward.
		Assert.Equal(66, verdeEscuro.transform.position.y, 0);
		Assert.Equal(140, verdeEscuro.transform.position.z, 0);
	}

	[Fact]
	public void VerdeClaroTurnsTowardTheHeroPastZMinus20()
	{
		GameObject verdeClaro = Drop(renascer.verdeClaro, 80, 0, 300);
		Run(1);
		Assert.Equal(80, verdeClaro.transform.position.x, 3);
		Run(0.3f);
		Assert.InRange(verdeClaro.transform.position.x, 30, 79);
	}

	[Fact]
	public void RosaStretchesAndSpeedsUpAfterTwoSeconds()
	{
		GameObject rosa = Drop(renascer.rosa, 80, 0, 460);
		Run(1);
		Assert.Equal(83, rosa.transform.localScale.y, 0);
		// Going from z 460 to 290 is 170 in the first second, while scale y grows from 40.
		Assert.Equal(290, rosa.transform.position.z, 0);
		Run(1.5f);
		float z = rosa.transform.position.z;
		Assert.True(rosa.transform.localScale.y > 160);
		Engine.Frame();
		// After 2.5 s, one frame covers 280 / 30, about 9.333.
		Assert.Equal(280 * Engine.frameTime, z - rosa.transform.position.z, 3);
	}

	[Fact]
	public void PretoJumpsLanesBelowZ130()
	{
		GameObject preto = Drop(renascer.azulEscuro, 10, 0, 300);
		Run(0.6f);
		Assert.Equal(10, preto.transform.position.x);
		Run(0.2f);
		Assert.Contains(preto.transform.position.x, new float[] { 40, 25, -47, -20 });
	}

	[Fact]
	public void VermelhoExplodesAtItsFixedPointAndTheExplosionCostsALife()
	{
		Drop(renascer.vermelho, 25, 0, 300);
		RunUntil(() => Engine.objects.Exists(o => o.name == "explosao"), 2);
		Vector3 point = Engine.objects.First(o => o.name == "explosao").transform.position;
		Assert.Equal((25f, -2f, -85f), (point.x, point.y, point.z));
		// Only on the frame after the explosion appears are vidas 0 and MenuFinal requested; that
		// level is pending, not yet loaded.
		Engine.Frame();
		Assert.Equal(0, MenuInicio.vidas);
		Assert.Equal("MenuFinal", Engine.pendingLevel);
	}

	[Fact]
	public void AResultOverTheStoredBestLeavesIt()
	{
		StartGame();
		Lose(3);
		int best = PlayerPrefs.GetInt("score");
		Assert.True(best < 480);
		Click("play");
		// Plays again from MenuFinal's play button, and stops once MenuFinal is loaded again, with
		// a cap of 600 simulated seconds.
		RunUntil(() => Application.loadedLevelName == "MenuFinal" && Engine.pendingLevel == null, 600);
		Assert.Equal(best, PlayerPrefs.GetInt("score"));
	}
}
