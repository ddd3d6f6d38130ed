using System;
using UnityEngine;
using Xunit;

// The scripts keep static state, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new install: PlayerPrefs empty and time running.
/// </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
	}

	protected static void Load(string level)
	{
		Application.LoadLevel(level);
		Engine.Frame();
	}

	protected static void Run(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds / Engine.frameTime); i++)
		{
			Engine.Frame();
		}
	}
}
