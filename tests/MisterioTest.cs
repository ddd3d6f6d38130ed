/*
 * Spawns stage 10's mystery box at the origin, forces one of four effects and waits for the hero
 * to take it. It then checks camera depth, hero scale and how far a short d press moves, and after
 * the effect time expires checks that depth -3 and scale 1.55 return.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Stage 10's mystery box and its four effects on the hero.
/// </summary>
public class MisterioTest : GameTest
{
	[Theory]
	[InlineData(1, 0f, 1.55f, 10f)]
	[InlineData(2, -3f, 2.1f, 10f)]
	[InlineData(3, -3f, 1.55f, 0f)]
	[InlineData(4, -3f, 1.55f, 4f)]
	public void TouchingTheHeroSetsItsEffectUntilTheEffectTimeIsOver(int effect, float depth, float size, float step)
	{
		MenuInicio.nivelatual = 10;
		Load("Survival");
		GameObject prefab = Find<Renascer>().misterio;
		GameObject box = (GameObject)Object.Instantiate(prefab, new Vector3(0, 0, 0), prefab.transform.rotation);
		Engine.Frame();
		// The effect is forced one frame after spawning, then the test waits up to a second for
		// the hero to hold it.
		box.components.OfType<Misterio>().First().sorte = effect;
		RunUntil(() => Corpo.misterio != 0, 1);
		Hold("d", 0.1f);
		Assert.Equal(depth, Find<Cameraw>().camera.depth);
		Assert.Equal(size, Hero().transform.localScale.x);
		Assert.Equal(step, Hero().transform.position.x, 3);

		Corpo.tempomisterio = 0.01f;
		Run(0.1f);
		Assert.Equal(-3f, Find<Cameraw>().camera.depth);
		Assert.Equal(1.55f, Hero().transform.localScale.x);
	}
}
