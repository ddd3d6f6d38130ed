using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new install: PlayerPrefs empty, time running, the host's scenes
/// registered.
/// </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Scenes.Register();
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

	/// <summary>
	/// One frame with a click at the centre of the last frame's first button of that skin.
	/// </summary>
	protected static void Click(string skin)
	{
		Rect rect = Engine.controls.First(control => control.kind == "Button" && control.skin == skin).rect;
		Engine.click = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
		Engine.Frame();
	}

	protected static bool Shows(string text)
	{
		return Engine.controls.Any(control => control.text.Contains(text));
	}

	protected static T Find<T>()
	{
		return Engine.objects.SelectMany(o => o.components).OfType<T>().First();
	}
}
