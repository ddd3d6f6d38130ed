using System;
using System.IO;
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

	protected static GameObject Hero()
	{
		return Engine.objects.First(o => o.tag == "Heroi");
	}

	/// <summary>
	/// Runs frames until the condition holds, for at most that many seconds.
	/// </summary>
	protected static void RunUntil(Func<bool> condition, float seconds)
	{
		for (int i = 0; i < seconds / Engine.frameTime && !condition(); i++)
		{
			Engine.Frame();
		}
		Assert.True(condition());
	}

	/// <summary>
	/// Key pressed, and held for that many seconds.
	/// </summary>
	protected static void Hold(string key, float seconds)
	{
		Input.pressed.Add(key);
		Input.held.Add(key);
		Run(seconds);
		Input.held.Remove(key);
	}

	protected static void Touch(TouchPhase phase, float x, float y, float dx = 0, float dy = 0)
	{
		Input.touches.Add(new Touch { phase = phase, position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy) });
		Engine.Frame();
	}

	/// <summary>
	/// What the game and the stand-ins print while the action runs.
	/// </summary>
	protected static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	/// <summary>
	/// A start up to the menu; on a first start the loading screen has seeded the best score and
	/// the menu has stored one life, signed in and shows the introduction's first box.
	/// </summary>
	protected static void StartGame()
	{
		Load("Loadin");
		RunUntil(() => Application.loadedLevelName == "MenuInicio", 5);
	}

	/// <summary>
	/// A first start, and the introduction's four boxes clicked through to the main menu.
	/// </summary>
	protected static void MainMenu()
	{
		StartGame();
		ClickThroughIntroduction();
	}

	protected static void ClickThroughIntroduction()
	{
		for (int box = 0; box < 4; box++)
		{
			Click("indicacoes");
		}
	}

	/// <summary>
	/// A run at that level, standing still until the game is lost.
	/// </summary>
	protected static void Lose(int level)
	{
		MenuInicio.nivelatual = level;
		Load("Survival");
		RunUntil(() => Application.loadedLevelName == "MenuFinal", 600);
	}
}
