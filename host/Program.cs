// Stand-in for Unity's scene and player loop, not the engine: it sets up the two scripts' objects as
// the scene would, with blank placeholders for the missing art, and turns the commands read from
// standard input, one a line, into frames and GUI events.
using System;
using System.Globalization;
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Run(Console.In);
	}

	public static void Run(TextReader input)
	{
		GameObject gui = new GameObject();
		SpaceDScript space = gui.AddComponent<SpaceDScript>();
		// The skin is read from SpaceDSkin.json beside the executable. IncludeFields is needed
		// because GUISkin and GUIStyle expose public fields, which System.Text.Json skips by
		// default.
		space.SpaceDSkin = JsonSerializer.Deserialize<GUISkin>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SpaceDSkin.json")), new JsonSerializerOptions { IncludeFields = true });
		space.Image1 = new Texture2D(336, 124) { name = "Image1" };
		// A strip 23 cells of 80 pixels wide and 78 high; the test sees it drawn at 80 by 78.
		space.LoadingAnimation1 = new Texture2D(23 * 80, 78) { name = "LoadingAnimation1" };
		GameObject level = new GameObject();
		fakelevel fake = level.AddComponent<fakelevel>();
		fake.mat = new Material();
		fake.texture = new Texture2D[3];
		for (int i = 0; i < fake.texture.Length; i++)
		{
			fake.texture[i] = new Texture2D(512, 512) { name = "level" + i };
		}
		gui.SendMessage("Main");
		level.SendMessage("Start");
		int frame = 0;
		Vector2 mouse = Vector2.zero;
		string line;
		while ((line = input.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			// Every word is parsed as a float, and words that do not parse, the command itself
			// included, become 0, so n[k] is the k-th argument. A command missing an argument it
			// reads throws IndexOutOfRangeException.
			float[] n = Array.ConvertAll(words, word => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0f);
			switch (words[0])
			{
			case "wait":
				// Seconds become 60 Hz frames, rounded, so wait 1.25 runs 75 Updates. Time.time is
				// derived from the frame counter, so it stays exact across several waits.
				for (int end = frame + (int)Math.Round(n[1] * 60f); frame < end; )
				{
					frame++;
					Time.time = frame / 60f;
					Time.deltaTime = 1f / 60f;
					gui.SendMessage("Update");
				}
				break;
			case "click":
				mouse = new Vector2(n[1], n[2]);
				// The button is held only while MouseDown is handled, so Input.GetMouseButton(0)
				// is true then and false for the MouseUp.
				Input.mouseButtons[0] = true;
				Send(gui, new Event { type = EventType.MouseDown, mousePosition = mouse });
				Input.mouseButtons[0] = false;
				Send(gui, new Event { type = EventType.MouseUp, mousePosition = mouse });
				break;
			case "drag":
				// One MouseDrag at the start point carries the whole move as its delta; the
				// pointer is then left at the end point.
				Send(gui, new Event { type = EventType.MouseDrag, mousePosition = new Vector2(n[1], n[2]), delta = new Vector2(n[3] - n[1], n[4] - n[2]) });
				mouse = new Vector2(n[3], n[4]);
				break;
			case "scroll":
				mouse = new Vector2(n[1], n[2]);
				Send(gui, new Event { type = EventType.ScrollWheel, mousePosition = mouse, delta = new Vector2(0f, n[3]) });
				break;
			case "type":
				// Every character after "type " becomes one KeyDown. Math.Min keeps a bare "type"
				// from throwing.
				foreach (char c in line.Substring(Math.Min(line.Length, 5)))
				{
					Send(gui, new Event { type = EventType.KeyDown, mousePosition = mouse, character = c });
				}
				break;
			case "erase":
				// The loop compares against the float, so a fractional count rounds up: erase 1.5
				// sends two backspaces.
				for (int i = 0; i < n[1]; i++)
				{
					Send(gui, new Event { type = EventType.KeyDown, mousePosition = mouse, character = '\b' });
				}
				break;
			case "show":
				Send(gui, new Event { type = EventType.Repaint, mousePosition = mouse });
				break;
			case "level":
				// The argument is truncated to an int, and the material's main texture name is
				// printed after newlevel runs.
				fake.level = (int)n[1];
				level.SendMessage("newlevel");
				Console.WriteLine(fake.mat.mainTexture.name);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
			}
		}
	}

	private static void Send(GameObject gui, Event e)
	{
		// Controls read the event from Event.current, so it must be set before OnGUI is sent.
		Event.current = e;
		gui.SendMessage("OnGUI");
	}
}
