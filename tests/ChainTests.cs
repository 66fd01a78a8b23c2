/*
 * Drives the console player through Player.Run, a fresh process per run, and checks that picks
 * made on build indices 3 to 6 show up on later screens and in the `state` dump. ShowAll builds
 * runs of `show` commands for numbered objects, Active reads back which of them were last printed
 * active, and WentBackTo looks for the back button's load after the dump. A `show` or `state` must
 * come after the wait that lets a move finish and before the click that leaves the level.
 */
using System.Linq;
using Xunit;

/// <summary>Salon, dress-up, hair and tiara: the choices made, kept in GameManager and shown
/// through to the show screen (build indices 3-7).</summary>
public class ChainTests
{
	/// <summary>
	/// ShowAll("Haair", 8) gives "show Haair1" through "show Haair8".
	/// </summary>
	static string[] ShowAll(string prefix, int count)
	{
		return Enumerable.Range(1, count).Select(i => "show " + prefix + i).ToArray();
	}

	/// <summary>The names among prefix1..prefixN shown active by the last such group of `show`s.</summary>
	static string[] Active(string output, string prefix, int count)
	{
		// Only the last line for each name counts, and every name must have been shown, or Last
		// throws on an empty list.
		return Enumerable.Range(1, count).Select(i => prefix + i).Where(name => Player.Shown(output, name).Contains("active True")).ToArray();
	}

	/// <summary>The back button, pressed after the state was printed, loads that level.</summary>
	static void WentBackTo(string output, int level)
	{
		// The run must print `state` before the back click: IndexOf gives -1 otherwise and
		// Substring throws, and loads before the dump are not seen.
		Assert.Contains("level " + level + " loaded", output.Substring(output.IndexOf("state: ")));
	}

	[Fact]
	public void TheSalonStoresEachPickAndShowsItOnTheFace()
	{
		string output = Player.Run("load 3", "click Tool6", "wait 1.5", "show Baar3", "click Lips3", "click Eyelashes5", "click Eyelyner1",
			"click Lens7", "click Faceblush2", "show Lips", "show Eyelashes12", "show Eyelyner1", "show Eyeball1", "show Facecolour", "state", "click Nextbutton");
		Assert.Contains("position (-3.66, 0.24, 0.00)", Player.Shown(output, "Baar3"));
		Assert.Contains("sprite Lips-3", Player.Shown(output, "Lips"));
		Assert.Contains("sprite Eyelashes-5, alpha 1.00, mirrored", Player.Shown(output, "Eyelashes12"));
		Assert.Contains("sprite Eyelyner-1", Player.Lines(output, "Eyelyner1: ").First(line => line.Contains("sprite")));
		Assert.Contains("sprite EyeBalls-7", Player.Shown(output, "Eyeball1"));
		// Faceblush2 is expected to give colourcounter 2 but Facecolour sprite 5, whereas Lens7
		// gives both lenscounter 7 and EyeBalls-7.
		Assert.Contains("sprite 5, alpha 1.00", Player.Shown(output, "Facecolour"));
		Assert.Contains("lipscounter 3, lashescounter 5, lynercounter 1, lenscounter 7, colourcounter 2", output);
		Assert.EndsWith("level 1 loaded", output.Trim());
	}

	[Fact]
	public void TheDressUpShowsTheMakeUpAndPutsOnTheDroppedDress()
	{
		// Lips2 is picked on build index 3 and index 4 is then loaded by command, so Lips shows a
		// pick that crossed a level load.
		string output = Player.Run("load 3", "click Lips2", "load 4", "show Lips", "drag dress2 -2.5 0", "show d2", "show dress2",
			"wait 1.5", "show Tickbtn", "state", "click Backbutton", "load 4", "click Tickbtn");
		Assert.Contains("sprite Lips-2", Player.Shown(output, "Lips"));
		Assert.Contains("active True", Player.Shown(output, "d2"));
		Assert.Contains("position (3.16, 0.07, 0.00), scale (0.25, 0.25, 0.25), rotation (0.00, 0.00, 0.00), alpha 1.00", Player.Shown(output, "dress2"));
		Assert.Contains("position (-4.27, -2.70, 0.00)", Player.Shown(output, "Tickbtn"));
		// The trailing comma keeps counter 2 from matching the start of a number such as 20.
		Assert.Contains("dresscounter 2,", output);
		WentBackTo(output, 1);
		Assert.EndsWith("level 5 loaded", output.Trim());
	}

	[Fact]
	public void TheHairScreenShowsTheDressAndKeepsOneHairStyle()
	{
		// ShowAll falls in the middle of the run, so the commands are joined with Concat.
		string output = Player.Run(new[] { "load 4", "drag dress4 -2.5 0", "click Tickbtn", "show d4", "show Dresses", "click Button3", "show hair" }
			.Concat(ShowAll("Haair", 8)).Concat(new[] { "state", "click Backbutton", "load 5", "click Tickbtn" }).ToArray());
		Assert.Contains("active True", Player.Shown(output, "d4"));
		Assert.Contains("scale (0.00, 0.00, 0.00)", Player.Shown(output, "Dresses"));
		Assert.Contains("scale (0.00, 0.00, 0.00)", Player.Shown(output, "hair"));
		// Only Haair3, the style matching Button3, is left active.
		Assert.Equal(new[] { "Haair3" }, Active(output, "Haair", 8));
		Assert.Contains("haircounter 3,", output);
		WentBackTo(output, 4);
		Assert.Contains("level 6 loaded", output);
	}

	[Fact]
	public void TheTiaraScreenShowsTheHairAndKeepsOneTiara()
	{
		string output = Player.Run(new[] { "load 5", "click Button7", "click Tickbtn", "show h7", "click Button2" }
			.Concat(ShowAll("T", 6)).Concat(new[] { "state", "click Backbutton", "load 6", "click Tickbtn" }).ToArray());
		Assert.Contains("active True", Player.Shown(output, "h7"));
		Assert.Equal(new[] { "T2" }, Active(output, "T", 6));
		Assert.Contains("tiaracounter 2", output);
		WentBackTo(output, 5);
		// The AdMob interstitial LoadAd line must come right before the load of build index 7, as
		// the last two lines printed.
		Assert.EndsWith("[ads] AdMob interstitial admob-interstitial-placeholder LoadAd\nlevel 7 loaded", output.Trim());
	}

	[Fact]
	public void TheShowScreenShowsEveryChoiceMadeOnTheWay()
	{
		// One run through the whole chain; dress6 lands as d8, as in the table of drops below.
		string output = Player.Run("load 3", "click Lips6", "click Eyelashes2", "click Nextbutton", "load 4", "drag dress6 -2.5 0", "click Tickbtn",
			"click Button8", "click Tickbtn", "click nextbtn", "wait 2.5", "click Button5", "click Tickbtn",
			"show d8", "show h8", "show T5", "show Lips", "show Eyelashes12", "show nextbtn", "wait 4.2", "show nextbtn", "click nextbtn");
		foreach (string name in new[] { "d8", "h8", "T5" })
			Assert.Contains("active True", Player.Shown(output, name));
		Assert.Contains("sprite Lips-6", Player.Shown(output, "Lips"));
		Assert.Contains("sprite Eyelashes-2, alpha 1.00, mirrored", Player.Shown(output, "Eyelashes12"));
		// nextbtn is at x 8.00 on arrival and at 2.71 after the 4.2 second wait.
		Assert.Contains("position (8.00, 0.48, 0.00)", Player.Lines(output, "nextbtn: ")[0]);
		Assert.Contains("position (2.71, 0.48, 0.00)", Player.Lines(output, "nextbtn: ")[1]);
		Assert.EndsWith("level 1 loaded", output.Trim());
	}

	[Fact]
	public void EachDressHasItsNumberAndIsTheOnlyOneShown()
	{
		(string dress, int counter, string shown)[] drops = { ("dress3", 3, "d3"), ("dress5", 7, "d7"), ("dress3", 3, "d3"), ("dress6", 8, "d8"),
			("dress3", 3, "d3"), ("dress7", 5, "d5"), ("dress8", 6, "d6"), ("dress1", 1, "d1") };
		// Each row is a fresh run that drops dress3 and then the row's dress: dress5, for example,
		// gives dresscounter 7 and leaves only d7 active, so the later drop replaces the first.
		foreach ((string dress, int counter, string shown) in drops)
		{
			string output = Player.Run(new[] { "load 4", "drag dress3 -2.5 0", "drag " + dress + " -2.5 0", "state" }.Concat(ShowAll("d", 8)).ToArray());
			Assert.Contains("dresscounter " + counter + ",", output);
			Assert.Equal(new[] { shown }, Active(output, "d", 8));
		}
	}

	[Fact]
	public void TheNextButtonsPageBackAndForth()
	{
		// Index 0 is after the first nextbtn click and index 1 after the second: Dress1 goes from
		// 1.26 out to 6.10 and back, and Dress5 the other way.
		string dressup = Player.Run("load 4", "click nextbtn", "wait 2.5", "show Dress1", "show Dress5", "click nextbtn", "wait 2.5", "show Dress1", "show Dress5");
		Assert.Contains("position (6.10, 0.07, 0.00)", Player.Lines(dressup, "Dress1: ")[0]);
		Assert.Contains("position (1.26, 0.07, 0.00)", Player.Lines(dressup, "Dress5: ")[0]);
		Assert.Contains("position (1.26, 0.07, 0.00)", Player.Lines(dressup, "Dress1: ")[1]);
		Assert.Contains("position (6.10, 0.07, 0.00)", Player.Lines(dressup, "Dress5: ")[1]);
		foreach (string level in new[] { "5", "6" })
		{
			string output = Player.Run("load " + level, "click nextbtn", "wait 2.5", "show Button4", "show Button6", "click nextbtn", "wait 2.5", "show Button4", "show Button6");
			Assert.Contains("position (6.56, -2.12, 0.00)", Player.Lines(output, "Button4: ")[0]);
			Assert.Contains("position (3.16, 0.07, 0.00)", Player.Lines(output, "Button6: ")[0]);
			Assert.Contains("position (3.16, -2.12, 0.00)", Player.Lines(output, "Button4: ")[1]);
			Assert.Contains("position (6.10, 0.07, 0.00)", Player.Lines(output, "Button6: ")[1]);
		}
	}

	[Fact]
	public void NoChoiceLeavesTheDefaultsOnTheShowScreen()
	{
		// Build index 7 is opened straight away in a fresh process, so no pick has been stored.
		string output = Player.Run(new[] { "load 7", "show Dresses", "show Lips", "show Eyelashes12", "show Eyeball" }
			.Concat(ShowAll("d", 8)).Concat(ShowAll("h", 8)).Concat(ShowAll("T", 6)).ToArray());
		Assert.Contains("scale (1.00, 1.00, 1.00)", Player.Shown(output, "Dresses"));
		Assert.Contains("sprite default", Player.Shown(output, "Lips"));
		Assert.DoesNotContain("mirrored", Player.Shown(output, "Eyelashes12"));
		Assert.Contains("sprite default", Player.Shown(output, "Eyeball"));
		Assert.Empty(Active(output, "d", 8).Concat(Active(output, "h", 8)).Concat(Active(output, "T", 6)));
	}
}
