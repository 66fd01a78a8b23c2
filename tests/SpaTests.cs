/*
 * Drives the spa scene through Player.Run with scripted commands such as load, click, drag, wait,
 * show and state, then checks the text it prints about scene objects. Most tests start from the
 * shared UpToThePimples prefix and append further steps with Then. When an object is shown more
 * than once, the assertions pick its lines from Player.Lines by index, so the order of the show
 * commands decides which index each check reads.
 */
using System.Linq;
using Xunit;

/// <summary>The spa treatment (build index 2), step by step as a user plays it.</summary>
public class SpaTests
{
	// The pimples lie on an arc around the remover's slot (player/Scenes.cs).
	static readonly string[] Pimples = { "1.93 1.76", "0.90 1.40", "0.02 0.74", "-0.60 -0.15", "-0.92 -1.20", "-0.90 -2.29", "-0.55 -3.33" };

	/// <summary>
	/// Fourteen commands that open both curtains and run shower, towel, Sunnyplass and two tweezer
	/// plucks, each followed by a wait. Take(10) stops right after "wait 10", before the first
	/// Teuser drag.
	/// </summary>
	static readonly string[] UpToThePimples =
	{
		"load 2", "click curtan1", "click curtan2", "wait 5",
		"drag Shower -2.2 0.8 4", "wait 2", "drag Towel -2.2 0.8 4", "wait 3", "drag Sunnyplass -2.2 0.8", "wait 10",
		"drag Teuser -2.2 0.8 1", "wait 8", "drag Teuser -2.2 0.8 1", "wait 8",
	};

	/// <summary>
	/// Builds a new array, so the static prefix and pimple arrays are never changed by a test.
	/// </summary>
	static string[] Then(string[] first, params string[] more)
	{
		return first.Concat(more).ToArray();
	}

	[Fact]
	public void TheWholeTreatmentEndsOnTheMenuWithThePuzzleFlags()
	{
		// Each pimple coordinate becomes a "drag Pimpleremover" command, all seven in order,
		// before the cucumber, mask, second shower and next-button steps.
		string output = Player.Run(Then(UpToThePimples, Pimples.Select(p => "drag Pimpleremover " + p).ToArray()).Concat(new[]
		{
			"wait 4", "drag Cocumber -1.24 -0.14", "wait 2", "drag Cocumber1 -2.98 -0.10", "wait 8",
			"show Masker", "drag Masker -2.2 0.8 4", "show Mask", "wait 5", "drag Shower -2.2 0.8 4", "show Mask",
			"wait 10", "show Nextbutton", "click Nextbutton", "state",
		}).ToArray());
		Assert.EndsWith(", draggable", Player.Shown(output, "Masker"));
		Assert.Contains("alpha 1.00", Player.Lines(output, "Mask: ")[0]);
		Assert.Contains("alpha 0.00", Player.Shown(output, "Mask"));
		Assert.Contains("position (2.31, -1.75, 0.00)", Player.Shown(output, "Nextbutton"));
		// Cutting the output at the first "Nextbutton: " line means the interstitial load has to
		// appear after the button was shown, that is, once it has been clicked.
		Assert.Contains("[ads] AdMob interstitial admob-interstitial-placeholder LoadAd", output.Substring(output.IndexOf("Nextbutton: ")));
		// The output up to the state report must end with the level 1 load, so the click on
		// Nextbutton is the last event before "state".
		Assert.EndsWith("level 1 loaded", output.Substring(0, output.IndexOf("state: ")).Trim());
		Assert.Contains("check5 True, check6 True, check7 True, check8 True, check9 True, check10 True, check11 True", output);
	}

	[Fact]
	public void TheToolsComeOnlyAfterBothCurtainsAreOpen()
	{
		// Clicking curtan1 twice checks that the first click disables it. With only one curtain
		// open, the shower stays at x 6.49 and cannot be dragged; after curtan2 it sits at 1.49,
		// five units further left.
		string output = Player.Run("load 2", "click curtan1", "click curtan1", "wait 6", "show Shower", "show curtan1",
			"click curtan2", "wait 6", "show Shower", "show Sunnyplass", "show Arrow1");
		string[] shower = Player.Lines(output, "Shower: ");
		Assert.Contains("position (6.49, -1.50, 0.00)", shower[0]);
		Assert.DoesNotContain("draggable", shower[0]);
		Assert.Contains("position (-6.00, 0.00, 0.00)", Player.Shown(output, "curtan1"));
		Assert.Contains("button disabled", Player.Shown(output, "curtan1"));
		Assert.Contains("position (1.49, -1.50, 0.00)", shower[1]);
		Assert.EndsWith("draggable", shower[1]);
		Assert.Contains("position (3.75, -1.76, 0.00)", Player.Shown(output, "Sunnyplass"));
		Assert.Contains("alpha 0.00", Player.Shown(output, "Arrow1"));
	}

	[Fact]
	public void AToolCannotBeUsedBeforeItsStepIsUnlocked()
	{
		// The shower step is skipped here, so the towel drag is ignored: the towel stays where it
		// is, and the dust layer stays fully visible.
		string output = Player.Run("load 2", "click curtan1", "click curtan2", "wait 5",
			"drag Towel -2.2 0.8 4", "show Towel", "show DustLayer", "drag Sunnyplass -2.2 0.8", "show Sunnyplass1",
			"drag Teuser -2.2 0.8 1", "show Teuser");
		Assert.Contains("position (2.54, -1.69, 0.00)", Player.Shown(output, "Towel"));
		Assert.Contains("alpha 1.00", Player.Shown(output, "DustLayer"));
		Assert.DoesNotContain("draggable", Player.Shown(output, "Towel"));
		Assert.Contains("scale (0.00, 1.00, 1.00)", Player.Shown(output, "Sunnyplass1"));
		Assert.Contains("animation stopped", Player.Shown(output, "Teuser"));
	}

	[Fact]
	public void TheTweezersPluckEachEyebrowThenComeBack()
	{
		// The script stops at the first pluck, so teuser[0] shows the tweezers before they are
		// used and teuser[1] shows them during the pluck animation.
		string output = Player.Run(Then(UpToThePimples.Take(10).ToArray(), "show Teuser", "drag Teuser -2.2 0.8 1", "show Teuser", "show PainSound",
			"wait 8", "show Eyebroextra1", "show Teuser", "drag Teuser -2.2 0.8 1", "wait 8", "show Eyebroextra", "show Teuser", "show Pimpleremover"));
		string[] teuser = Player.Lines(output, "Teuser: ");
		Assert.EndsWith("draggable", teuser[0]);
		Assert.Contains("animation playing", teuser[1]);
		Assert.Contains("sound playing", Player.Shown(output, "PainSound"));
		Assert.Contains("scale (1.00, 0.00, 1.00)", Player.Shown(output, "Eyebroextra1"));
		Assert.Contains("position (1.49, -1.70, 0.00)", teuser[2]);
		Assert.EndsWith("draggable", teuser[2]);
		Assert.Contains("scale (1.00, 0.00, 1.00)", Player.Shown(output, "Eyebroextra"));
		Assert.DoesNotContain("draggable", teuser[3]);
		Assert.EndsWith("draggable", Player.Shown(output, "Pimpleremover"));
	}

	[Fact]
	public void APimplePassedTwiceCountsOnceAndTheRemoverGoesHomeOnlyAfterAllSeven()
	{
		// Pimples[0] is dragged twice and Pimples[1] to Pimples[5] once each. That makes seven
		// drags but only six different pimples, so the remover must stay out.
		string[] sixDistinct = new[] { "drag Pimpleremover " + Pimples[0], "drag Pimpleremover " + Pimples[0] }
			.Concat(Pimples.Skip(1).Take(5).Select(p => "drag Pimpleremover " + p)).ToArray();
		string output = Player.Run(Then(Then(UpToThePimples, sixDistinct), "wait 4", "show Pimples", "show Pimpleremover", "show Cocumber",
			"drag Pimpleremover " + Pimples[6], "wait 4", "show Pimples6", "show Pimpleremover", "show Cocumber"));
		Assert.Contains("scale (0.00, 0.00, 0.30)", Player.Shown(output, "Pimples"));
		string[] remover = Player.Lines(output, "Pimpleremover: ");
		string[] cucumber = Player.Lines(output, "Cocumber: ");
		Assert.EndsWith("draggable", remover[0]);
		Assert.DoesNotContain("draggable", cucumber[0]);
		Assert.Contains("scale (0.00, 0.00, 0.30)", Player.Shown(output, "Pimples6"));
		Assert.DoesNotContain("draggable", remover[1]);
		// Only after the seventh distinct pimple does the remover return to (2.54, -1.69) and stop
		// being draggable, and the cucumber becomes draggable.
		Assert.Contains("position (2.54, -1.69, 0.00)", remover[1]);
		Assert.EndsWith("draggable", cucumber[1]);
	}
}
