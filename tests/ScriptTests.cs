/*
 * Runs the host's command loop on a script of commands, captures everything written to Console,
 * and checks the printed window, control and texture lines. The tests cover fading, toggles,
 * typing, dragging, scrolling, level textures and ScaleRect rounding.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each test drives the host's command loop and reads what "show" prints.
public class ScriptTests
{
	private static string[] Run(string commands)
	{
		// Console.Out is swapped and restored in finally, so a failing run does not leave later
		// code writing into this capture.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Program.Run(new StringReader(commands));
		}
		finally
		{
			Console.SetOut(console);
		}
		// The last WriteLine leaves a trailing empty string after the split, which the level test
		// expects as its final element.
		return output.ToString().Split('\n');
	}

	private static string[] Find(string[] lines, string start)
	{
		return Array.FindAll(lines, line => line.StartsWith(start));
	}

	[Fact]
	public void WindowsFadeInAndTheLoginWindowStartsOneSecondLater()
	{
		// 1.25 seconds is 75 frames, enough for the first window to reach alpha 1 while window 3
		// is at 0.53.
		string[] lines = Run("wait 1.25\nshow");
		Assert.Contains("Window 0 (0, 0, 484, 711) \"\" window 1", lines);
		Assert.Contains("Window 2 (968, 0, 484, 711) \"\" window 1", lines);
		Assert.Contains("Window 3 (1473, 0, 424, 473) \"\" window 0.53", lines);
	}

	[Fact]
	public void AToggleFadesItsWindowOutContentsFirstAndBackIn()
	{
		// The point 90,440 lies inside the toggle printed at (77, 426, 32, 32), so each click
		// flips it.
		string[] lines = Run("wait 1\nclick 90 440\nwait 0.1\nshow\nwait 1\nshow\nclick 90 440\nwait 1\nshow");
		Assert.Equal(new[] { "Window 1 (484, 0, 484, 711) \"\" window 0.8", "Window 1 (484, 0, 484, 711) \"\" window 0", "Window 1 (484, 0, 484, 711) \"\" window 1" }, Find(lines, "Window 1 "));
		Assert.Contains("TextField (552, 427, 350, 66) \"Click to edit this text input field\" textField 0.4", lines);
		Assert.Contains("Toggle off (77, 426, 32, 32) \"\" toggle 1", lines);
	}

	[Fact]
	public void TheSecondWindowsRadioListKeepsTheClickedRowAndItsFieldTakesTyping()
	{
		string[] lines = Run("click 571 605\nclick 571 605\nclick 600 450\nerase 35\ntype hi\nerase 1\ntype o\nshow");
		// [3..6] takes the fourth to sixth toggle lines printed; only the last of them is on after
		// the row at 571,605 is clicked twice.
		Assert.Equal(new[] { "Toggle off", "Toggle off", "Toggle on " }, Array.ConvertAll(Find(lines, "Toggle o"), line => line.Substring(0, 10))[3..6]);
		Assert.Contains("TextField (552, 427, 350, 66) \"ho\" textField 0", lines);
	}

	[Fact]
	public void TheThirdWindowAnimatesScrollsAndItsSliderSetsTheSpeed()
	{
		// The click at 1045,366 hits the top edge of the vertical slider at (1041, 366, 13, 160):
		// the fraction (366 - 366) / 160 is 0, so the slider takes its top value and prints "20".
		string[] lines = Run("wait 2\nshow\nclick 1045 366\nscroll 1100 200 100\nwait 0.5\nshow");
		Assert.Equal(new[] { "Texture (1175, 402, 80, 78) \"LoadingAnimation1 (0.609, 0, 0.043, 1)\"  1", "Texture (1175, 402, 80, 78) \"LoadingAnimation1 (0.174, 0, 0.043, 1)\"  1" }, Find(lines, "Texture (1175"));
		Assert.Equal(new[] { "48%", "48%", "17%", "17%" }, Array.ConvertAll(Find(lines, "Label (1186, 42"), line => line.Split('"')[1]));
		Assert.Contains("verticalSlider (1041, 366, 13, 160) \"20\" verticalSlider 1", lines);
		Assert.Contains("ScrollView (1050, 143, 322, 154) \"\" scrollView 1", lines);
		// After the scroll, the last label printed at x 1064 must sit at y 125.
		Assert.Equal(125f, float.Parse(Find(lines, "Label (1064, ")[^1].Split(',')[1]));
	}

	[Fact]
	public void TheLoginFormTakesTypingAndRemembersMe()
	{
		// Each field is clicked to take the keyboard, then 21 backspaces clear its text before the
		// typing.
		string[] lines = Run("click 1550 100\nerase 21\ntype neo\nclick 1550 200\nerase 21\ntype pw\nclick 1625 285\nshow");
		Assert.Contains("TextField (1540, 90, 290, 66) \"neo\" textField 0", lines);
		Assert.Contains("TextField (1540, 190, 290, 66) \"pw\" textField 0", lines);
		Assert.Contains("Toggle on (1615, 275, 32, 32) \"\" toggle 0", lines);
	}

	[Fact]
	public void DraggingAWindowMovesItAndItsControlsOnly()
	{
		// The first drag starts inside window 0 and moves it by 50,50. The second starts at x
		// 1460, between window 2 (ending at 1452) and window 3 (starting at 1473), so neither
		// moves.
		string[] lines = Run("drag 200 650 250 700\ndrag 1460 600 1500 600\nshow");
		Assert.Contains("Window 0 (50, 50, 484, 711) \"\" window 0", lines);
		Assert.Contains("Toggle on (127, 436, 32, 32) \"\" toggle 0", lines);
		Assert.Contains("Window 1 (484, 0, 484, 711) \"\" window 0", lines);
		Assert.Contains("Window 2 (968, 0, 484, 711) \"\" window 0", lines);
		Assert.Contains("Window 3 (1473, 0, 424, 473) \"\" window 0", lines);
	}

	[Fact]
	public void ALevelPastTheTexturesWrapsAround()
	{
		// Level 7 over three textures leaves 1 and gives level1; level 2 gives level2.
		Assert.Equal(new[] { "chakc1", "level1", "chakc2", "level2", "" }, Run("level 7\nlevel 2"));
	}

	[Fact]
	public void ScaleRectRoundsEveryFieldUp()
	{
		// Halving gives 50.5, 0.5, 1.5 and 100, and the expected 51, 1, 2, 100 show each fraction
		// going up.
		Rect rect = new SpaceDScript().ScaleRect(new Rect(101f, 1f, 3f, 200f), 0.5f);
		Assert.Equal("(51, 1, 2, 100)", rect.ToString());
	}
}
