// The start: does the engine's part in a console. It keeps PlayerPrefs in PlayerPrefs.txt in the
// working folder, loads the loading screen and runs frames from typed commands, printing the
// screen after each.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Invariant culture makes float.TryParse accept "0.5" with a dot and makes the {0:0.#} formats in
// Print write dots, on any machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
PlayerPrefs.path = "PlayerPrefs.txt";
Scenes.Register();
Application.LoadLevel("Loadin");
// LoadLevel only sets Engine.pendingLevel, so this first frame builds the loading screen and runs
// its Start, Update and OnGUI, which gives Print controls to list.
Engine.Frame();
Print();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	// A blank line yields no command, and so does any unknown or malformed one; each of these
	// prints the usage line.
	Action command = words.Length == 0 ? null : Parse(words);
	if (command == null)
	{
		Console.WriteLine("commands: wait S | click N | key K [S] | touch began|moved|ended X Y [DX DY]");
		continue;
	}
	command();
	Print();
}

static Action Parse(string[] words)
{
	float[] numbers = new float[words.Length];
	// Index 0 holds the command word and stays 0, and a word that does not parse also leaves 0,
	// since TryParse sets its out value to 0 on failure.
	for (int i = 1; i < words.Length; i++)
	{
		float.TryParse(words[i], out numbers[i]);
	}
	switch (words[0])
	{
		case "wait":
			return words.Length == 2 ? () => Run(numbers[1]) : null;
		case "click":
			int index;
			if (words.Length != 2 || !int.TryParse(words[1], out index) || index < 0 || index >= Engine.controls.Count)
			{
				return null;
			}
			// The index refers to the controls of the last frame as Print listed them, and the
			// rect is captured now, before the frame runs.
			Rect rect = Engine.controls[index].rect;
			return () =>
			{
				// Clicks the centre: a rect at (100, 200) sized 80 x 40 gives (140, 220).
				Engine.click = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
				Engine.Frame();
			};
		case "key":
			if (words.Length != 2 && words.Length != 3)
			{
				return null;
			}
			return () =>
			{
				Input.pressed.Add(words[1]);
				Input.held.Add(words[1]);
				// Frame clears pressed after the first frame while held lasts the whole run, so
				// GetKeyDown is true once and GetKey every frame.
				Run(words.Length == 3 ? numbers[2] : Engine.frameTime);
				Input.held.Remove(words[1]);
			};
		case "touch":
			TouchPhase phase;
			if ((words.Length != 4 && words.Length != 6) || !Enum.TryParse(words[1], true, out phase))
			{
				return null;
			}
			Touch touch = new Touch { phase = phase, position = new Vector2(numbers[2], numbers[3]) };
			if (words.Length == 6)
			{
				touch.deltaPosition = new Vector2(numbers[4], numbers[5]);
			}
			return () =>
			{
				Input.touches.Add(touch);
				Engine.Frame();
			};
	}
	return null;
}

static void Run(float seconds)
{
	// Runs round(seconds / frameTime) frames, at least 1: "wait 2" runs 60 frames at 1/30 s, and
	// "wait 0" runs 1. It stops early once a script quits.
	for (int i = 0; i < Math.Max(1, Math.Round(seconds / Engine.frameTime)) && !Engine.quit; i++)
	{
		Engine.Frame();
	}
}

static void Print()
{
	Console.WriteLine("== " + Application.loadedLevelName + (Engine.pendingLevel == null ? "" : " (loading " + Engine.pendingLevel + ")"));
	foreach (GUIText text in Scenes.texts.Where(text => text.text != ""))
	{
		Console.WriteLine("   " + text.name + ": \"" + text.text + "\"");
	}
	// The printed index is the N that "click N" takes, and newlines are escaped so each control
	// stays on one line.
	for (int i = 0; i < Engine.controls.Count; i++)
	{
		Control control = Engine.controls[i];
		Rect rect = control.rect;
		Console.WriteLine(string.Format("{0,2} {1} {2} ({3:0.#}, {4:0.#}, {5:0.#} x {6:0.#}) \"{7}\"", i, control.kind, control.skin, rect.x, rect.y, rect.width, rect.height, control.text.Replace("\n", "\\n")));
	}
	foreach (GameObject solid in Engine.objects.Where(o => o.components.OfType<BoxCollider>().Any()))
	{
		Vector3 p = solid.transform.position;
		Console.WriteLine(string.Format("   {0} at ({1:0.#}, {2:0.#}, {3:0.#})", solid.name, p.x, p.y, p.z));
	}
}
