/*
 * Pauses stage 1 with one frame of escape. Checks that pause freezes the time scale and the stage
 * clock, that resume restarts both, and that exit leaves with the time scale back at 1.
 */
using UnityEngine;
using Xunit;

public class PauseTest : GameTest
{
	static void Paused()
	{
		MenuInicio.nivelatual = 1;
		Load("Survival");
		Hold("escape", Engine.frameTime);
	}

	[Fact]
	public void EscapeStopsTimeAndResumeStartsIt()
	{
		Paused();
		float clock = Renascer.tempoacabar;
		Run(1);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(clock, Renascer.tempoacabar);
		Assert.True(Shows("Pause"));
		Click("resume");
		Run(1);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shows("Pause"));
		// After one running second the clock must have fallen by more than 0.9.
		Assert.True(Renascer.tempoacabar < clock - 0.9f);
	}

	[Fact]
	public void ExitLoadsTheMenuWithTimeRunning()
	{
		Paused();
		Click("exit");
		Engine.Frame();
		Assert.Equal("MenuInicio", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}
}
