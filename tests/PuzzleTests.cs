/*
 * Plays the puzzle on build index 9 through Player.Run and checks the slots, the box that leads to
 * build index 8, the final screen's buttons and the menu's Scene4 button. Drops holds, for each
 * piece, the point it is dragged to. Placing turns them into a run that loads index 9, waits two
 * seconds and drags each piece in turn, so the first entry becomes `drag Part1 -1.5 1.9`.
 */
using System.Linq;
using Xunit;

/// <summary>The puzzle (9), the final screen (8) and the menu's lock on the puzzle (1).</summary>
public class PuzzleTests
{
	// Each piece's slot (the pairing DDrag makes) at its place on the board in player/Scenes.cs.
	static readonly string[] Drops =
	{
		"Part1 -1.5 1.9", "Part2 -0.5 1.9", "Part3 0.5 1.9", "Part4 1.5 1.9", "Part5 -1.5 0.9", "Part6 -0.5 0.9", "Part7 0.5 0.9",
		"Part8 -1.5 -1.1", "Part9 -0.5 -1.1", "Part10 0.5 -1.1", "Part11 0.5 -0.1", "Part12 -0.5 -0.1", "Part13 -1.5 -0.1",
		"Part14 1.5 0.9", "Part15 1.5 -0.1", "Part16 1.5 -1.1",
	};

	static string[] Placing(params string[] drops)
	{
		return new[] { "load 9", "wait 2" }.Concat(drops.Select(drop => "drag " + drop)).ToArray();
	}

	[Fact]
	public void PlacingAllSixteenOpensTheBoxThatLeadsToTheFinalScreen()
	{
		// After all sixteen drops the run shows a slot and a piece, dumps the state, clicks the
		// box and waits four seconds before the sounds are shown.
		string output = Player.Run(Placing(Drops).Concat(new[] { "show Correct8", "show Part14", "state", "show BG1", "wait 2", "show Box", "show Next_button",
			"click Box", "show Box", "wait 4", "show WeldoneSound", "show Thankyou", "wait 1.2", "state" }).ToArray());
		Assert.Contains("alpha 1.00", Player.Shown(output, "Correct8"));
		// A placed piece is expected to be hidden (alpha 0) and its slot shown (alpha 1).
		Assert.Contains("alpha 0.00", Player.Shown(output, "Part14"));
		Assert.Contains("Test1 True, Test2 True, Test3 True, Test4 True, Test5 True, Test6 True, Test7 True, Test8 True, Test9 True, Test10 True, Test11 True, Test12 True, Test13 True, Test14 True, Test15 True, Test16 True", output);
		Assert.Contains("scale (1.00, 1.00, 1.00)", Player.Shown(output, "BG1"));
		string[] box = Player.Lines(output, "Box: ");
		Assert.Contains("alpha 1.00, button enabled", box[0]);
		Assert.DoesNotContain("position (0.00, -0.50, 0.00)", box[0]);
		Assert.Contains("button disabled", box[1]);
		Assert.Contains("position (6.72, -2.60, 0.00)", Player.Shown(output, "Next_button"));
		Assert.Contains("sound playing", Player.Shown(output, "WeldoneSound"));
		Assert.Contains("sound playing", Player.Shown(output, "Thankyou"));
		Assert.Contains("level 8 loaded", output);
		// The load of build index 8 must not come before the WeldoneSound line, which is printed
		// four seconds after the box click.
		Assert.DoesNotContain("level 8 loaded", output.Substring(0, output.IndexOf("WeldoneSound: ")));
		// The final screen has taken check17 and set check10.
		Assert.Contains("check10 True, check11 False, check12 False, check13 False, check17 False", output.Substring(output.LastIndexOf("state: ")));
	}

	[Fact]
	public void TheFinalScreenAfterThePuzzleShowsHomeAndReplay()
	{
		string output = Player.Run(Placing(Drops).Concat(new[] { "click Box", "wait 5", "show nextbtn", "wait 3", "show Home_Button", "show Replay_button",
			"click Replay_button", "load 8", "show nextbtn", "show Home_Button", "wait 4.2", "show nextbtn", "click nextbtn", "load 8", "click Home_Button" }).ToArray());
		string[] next = Player.Lines(output, "nextbtn: ");
		string[] home = Player.Lines(output, "Home_Button: ");
		// next[0] comes from the screen reached through the box; next[1] and next[2] come from the
		// one opened by `load 8`, before and after 4.2 s.
		Assert.Contains("scale (0.00, 0.00, 0.00)", next[0]);
		Assert.Contains("position (3.10, -2.91, 0.00)", home[0]);
		Assert.Contains("position (-3.14, -2.91, 0.00)", Player.Shown(output, "Replay_button"));
		Assert.Contains("[ads] Chartboost showInterstitial Default", output);
		// Without check17 the next button comes in and home and replay stay away.
		Assert.Contains("scale (1.00, 1.00, 1.00)", next[1]);
		Assert.Contains("position (8.00, -2.91, 0.00)", home[1]);
		Assert.Contains("position (4.19, 0.48, 0.00)", next[2]);
		// Replay is expected to go to build index 1 and Home to 0, while `load 8` brings the final
		// screen back without a solved puzzle.
		string[] loads = Player.Lines(output, "level ");
		Assert.Equal(new[] { "level 0 loaded", "level 9 loaded", "level 8 loaded", "level 1 loaded", "level 8 loaded", "level 1 loaded", "level 8 loaded", "level 0 loaded" }, loads);
	}

	[Fact]
	public void TheMenuOpensThePuzzleOnlyOnceCheck10IsSet()
	{
		// Scene4 is disabled on the first visit, so its click loads nothing; after build index 8
		// it is enabled, changes within 0.3 s, and its click loads 9.
		string output = Player.Run("load 1", "show Scene4", "click Scene4", "load 8", "load 1", "show Scene4", "wait 0.3", "show Scene4", "click Scene4");
		string[] scene4 = Player.Lines(output, "Scene4: ");
		Assert.Contains("button disabled", scene4[0]);
		Assert.Contains("button enabled", scene4[1]);
		Assert.NotEqual(scene4[1], scene4[2]);
		string[] loads = Player.Lines(output, "level ");
		Assert.Equal(new[] { "level 0 loaded", "level 1 loaded", "level 8 loaded", "level 1 loaded", "level 9 loaded" }, loads);
	}

	[Fact]
	public void TheNextButtonPagesThroughFivePagesAndWraps()
	{
		string[] commands = { "load 9", "wait 2", "show Part1" };
		for (int page = 1; page <= 6; page++)
			commands = commands.Concat(new[] { "click Next_button", "wait 2", "show Part1", "show Part2", "show Part7", "show Part12" }).ToArray();
		string output = Player.Run(commands);
		// Part1 was also shown before any click, so Tray("Part1", k) is after k clicks, while for
		// the other parts index k is after k + 1 clicks: Part7 sits at -0.23 after the first click
		// and again after the sixth.
		string Tray(string part, int page) => Player.Lines(output, part + ": ")[page];
		Assert.Contains("position (-2.70, -2.60", Tray("Part1", 0));
		Assert.Contains("position (-0.23, -2.60", Tray("Part7", 0));
		Assert.Contains("position (1.90, -2.60", Tray("Part7", 1));
		Assert.Contains("position (-2.70, -2.60", Tray("Part2", 2));
		Assert.Contains("position (-2.70, -2.60", Tray("Part1", 4));
		Assert.Contains("position (-2.70, -2.60", Tray("Part12", 4));
		Assert.Contains("position (-0.23, -2.60", Tray("Part7", 5));
	}

	[Fact]
	public void TheBoxStaysDisabledUntilTheLastPieceInAnyOrder()
	{
		// The first fifteen drops in reverse order leave the box disabled, so clicking it and
		// waiting six seconds loads nothing; the last drop enables it.
		string[] reversed = Drops.Reverse().ToArray();
		string output = Player.Run(Placing(reversed.Take(15).ToArray()).Concat(new[] { "show Box", "click Box", "wait 6", "drag " + reversed[15], "show Box" }).ToArray());
		string[] box = Player.Lines(output, "Box: ");
		Assert.Contains("alpha 0.00, button disabled", box[0]);
		Assert.DoesNotContain("level 8 loaded", output);
		Assert.Contains("alpha 1.00, button enabled", box[1]);
	}

	[Fact]
	public void Part1IsPlacedOnItsOwnSlotOnly()
	{
		// Part1 dropped on Part6's place is refused: neither slot lights and Test1 stays False;
		// dropped on its own place, it is taken.
		string output = Player.Run("load 9", "wait 2", "drag Part1 -0.5 0.9", "show Correct1", "show Correct6", "state", "drag Part1 -1.5 1.9", "show Correct1", "show Part1");
		string[] slot1 = Player.Lines(output, "Correct1: ");
		Assert.Contains("alpha 0.00", slot1[0]);
		Assert.Contains("alpha 0.00", Player.Shown(output, "Correct6"));
		Assert.Contains("Test1 False", output);
		Assert.Contains("alpha 1.00", slot1[1]);
		Assert.Contains("alpha 0.00", Player.Shown(output, "Part1"));
	}
}
