using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The stage spawner's lanes: each roll spawns in its own lane and resets its own timer.
/// </summary>
public class RenascerStageTest : GameTest
{
	Renascer renascer;

	List<GameObject> scene;

	Renascer Stage(int stage)
	{
		MenuInicio.nivelatual = stage;
		Load("Survival");
		renascer = Find<Renascer>();
		scene = Engine.objects.ToList();
		return renascer;
	}

	/// <summary>
	/// Holds every lane but one, puts that one's timer at its threshold and runs frames until its
	/// roll comes up as wanted, with the stage clock at that many seconds; returns what that
	/// frame spawned. Each try starts with no enemies in the field and both spawn points off to
	/// the side, where another lane left them.
	/// </summary>
	List<GameObject> Roll(string timer, float threshold, string roll, int wanted, float clock = 50)
	{
		for (int attempt = 0; attempt < 300; attempt++)
		{
			renascer.tempo = renascer.tempo3 = renascer.tempo4 = renascer.ts = -100;
			typeof(Renascer).GetField(timer).SetValue(renascer, threshold);
			renascer.posicaoInimigo.x = renascer.posicaoceu.x = 200;
			Renascer.tempoacabar = clock;
			Engine.objects.RemoveAll(o => !scene.Contains(o));
			Engine.Frame();
			if ((int)typeof(Renascer).GetField(roll).GetValue(renascer) == wanted)
			{
				return Engine.objects.Except(scene).ToList();
			}
		}
		throw new Xunit.Sdk.XunitException(roll + " never came up " + wanted);
	}

	static void AssertSpawnedIn(List<GameObject> spawned, string prefab, float low, float high)
	{
		GameObject enemy = Assert.Single(spawned);
		Assert.Equal(prefab, enemy.name);
		Assert.InRange(enemy.transform.position.x, low, high);
	}

	[Fact]
	public void Stage1MiddleAndRightLanesSpawnOnRolls2And3()
	{
		Stage(1);
		AssertSpawnedIn(Roll("tempo3", 1.3f, "veriobje2", 2), "azul", -29, 37);
		Assert.Equal(0.8f, renascer.tempo3);
		AssertSpawnedIn(Roll("tempo3", 1.3f, "veriobje2", 3), "azul", -29, 37);
		Assert.Equal(0.4f, renascer.tempo3);
		AssertSpawnedIn(Roll("tempo4", 0.8f, "veriobje3", 2), "azul", 39, 109);
		Assert.Equal(0.3f, renascer.tempo4);
		AssertSpawnedIn(Roll("tempo4", 0.8f, "veriobje3", 3), "azul", 39, 109);
		Assert.Equal(0f, renascer.tempo4);
	}

	[Fact]
	public void Stage3LastHalfMiddleLaneRolls3And4KeepTheirOwnDelays()
	{
		Stage(3);
		AssertSpawnedIn(Roll("tempo3", 1.6f, "veriobje2", 3, 20), "laranja", -29, 37);
		Assert.Equal(-0.4f, renascer.tempo3);
		Assert.Empty(Roll("tempo3", 1.6f, "veriobje2", 4, 20));
		Assert.Equal(-1f, renascer.tempo3);
	}

	[Fact]
	public void Stage5And7MiddleLaneSpawnAtTheXTheyRoll()
	{
		Stage(5);
		AssertSpawnedIn(Roll("tempo3", 1f, "veriobje2", 2), "verdeEscuro", -29, 37);
		Stage(7);
		AssertSpawnedIn(Roll("tempo3", 1.3f, "veriobje2", 3), "verdeClaro", -29, 37);
	}

	[Fact]
	public void Stage6RightLaneRoll5ResetsItsTimer()
	{
		Stage(6);
		Assert.Empty(Roll("tempo4", 0.7f, "veriobje3", 5));
		Assert.Equal(0f, renascer.tempo4);
	}

	[Fact]
	public void Stage8LastHalfMiddleLaneRoll4DelaysItsOwnTimer()
	{
		Stage(8);
		Roll("tempo3", 1.3f, "veriobje2", 4, 20);
		Assert.Equal(-1f, renascer.tempo3);
		Assert.True(renascer.tempo4 < -99);
	}
}
