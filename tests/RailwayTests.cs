/*
 * Runs Program.Main whole against scripted input. Run feeds the given message names to Console
 * input as lines, captures Console output, and splits it into one string per printed line. Each
 * fact then checks fields of those lines.
 */
using System;
using System.IO;
using Xunit;

public class RailwayTests {
	static string[] Run (params string[] lines) {
		// The trailing newline completes the last message line. An empty string gives a frame
		// where only Update runs.
		Console.SetIn (new StringReader (string.Join ("\n", lines) + "\n"));
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Program.Main ();
		// RemoveEmptyEntries drops the empty piece after the final newline, so without extra
		// printed messages, index n is frame n.
		return output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void SpeedClampsAndMovesTheTrain () {
		string[] frames = Run ("SpeedPlus", "SpeedPlus", "SpeedPlus", "SpeedMinus", "SpeedMinus", "SpeedMinus");
		Assert.Contains ("speed 5 z 11 ", frames[2]);
		Assert.Contains ("speed 0 z 15 ", frames[5]);
	}

	[Fact]
	public void Exhaust () {
		Assert.Contains ("exhaust 80 ", Run ("")[0]);
	}

	[Fact]
	public void KameraWechselCycles () {
		string[] frames = Run ("", "KameraWechsel", "KameraWechsel", "KameraWechsel", "KameraWechsel");
		Assert.Contains ("cameras True False False False ", frames[0]);
		Assert.Contains ("cameras False True False False ", frames[1]);
		Assert.Contains ("cameras False False True False ", frames[2]);
		Assert.Contains ("cameras False False False True ", frames[3]);
		Assert.Contains ("cameras True False False False ", frames[4]);
	}

	[Fact]
	public void StartApp () {
		Assert.StartsWith ("scene Scene1 button False ", Run ("StartApp")[0]);
	}

	[Fact]
	public void LadeScene1 () {
		Assert.StartsWith ("scene Scene1 button True ", Run ("LadeScene1")[0]);
	}

	[Fact]
	public void SpielendeQuitsAfterItsFrame () {
		string[] lines = Run ("Spielende", "SpeedPlus");
		// Two lines are expected: the message printed on quitting and that frame's status. The
		// following SpeedPlus is never read.
		Assert.Equal (2, lines.Length);
		Assert.Equal ("APP Ende", lines[0]);
	}

	[Fact]
	public void EachWeichenSwitchThrowsItsOwnPoint () {
		string[] frames = Run ("WeichenSwitch1", "WeichenSwitch2", "WeichenSwitch3");
		Assert.EndsWith ("True False False", frames[0]);
		Assert.EndsWith ("True True False", frames[1]);
		Assert.EndsWith ("True True True", frames[2]);
	}
}
