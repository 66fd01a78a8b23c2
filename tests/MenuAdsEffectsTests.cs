/*
 * Checks the menu, ads, music, capture, idle effects and dragging in two ways: Player.Run for
 * whole scenes in a fresh process, and in-process runs that build their own objects through Host
 * and drive Engine directly. Host sets Engine's static log writer and scene set-up before opening
 * build index 0, and they stay set for later Engine.Open and Engine.Frame calls. X, Samples and
 * Swings read numbers back out of `show` lines, and Watch turns seconds into frame-by-frame `show`
 * commands.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>The menu, the ads, the background music, the screen capture, the idle effects and the
/// drag basics.</summary>
public class MenuAdsEffectsTests
{
	/// <summary>
	/// Takes the first number after "position (", the x coordinate: "position (-6.50, 0.24, 0.00)"
	/// gives -6.5, and the invariant culture keeps the dot a decimal point.
	/// </summary>
	static float X(string shown)
	{
		return float.Parse(Regex.Match(shown, @"position \((-?[0-9.]+),").Groups[1].Value, CultureInfo.InvariantCulture);
	}

	/// <summary>For the tests that run the game's classes in-process: this test acts as the host
	/// with its own scene set-ups, opens build index 0 and returns where the log goes.</summary>
	static StringWriter Host(int scenes, Action<int> setup)
	{
		// Out and SceneSetup are set before Open(0), so build index 0 is built by setup and its
		// log lands in the new writer.
		StringWriter log = new StringWriter();
		Engine.Out = log;
		Engine.SceneSetup = setup;
		Engine.SceneCount = scenes;
		Engine.Open(0);
		return log;
	}

	[Fact]
	public void TheMenuCloudsCrossAndStartAgainAndItsButtonsOpenTheirScenes()
	{
		// At 6 s Clouds is past x -6.5; at 10.6 s Clouds1 still waits at -6.5; at 12.6 s Clouds is
		// back at -6.5 and Clouds1 has set off; Clouds2 waits at 16.6 s and moves by 17.6 s.
		string output = Player.Run("load 1", "wait 6", "show Clouds", "wait 4.6", "show Clouds1", "wait 2", "show Clouds", "show Clouds1",
			"wait 4", "show Clouds2", "wait 1", "show Clouds2", "click Scene1", "load 1", "click Scene2", "load 1", "click Scene3");
		Assert.True(X(Player.Lines(output, "Clouds: ")[0]) > -6.5f);
		Assert.Equal(-6.5f, X(Player.Lines(output, "Clouds1: ")[0]));
		Assert.Equal(-6.5f, X(Player.Lines(output, "Clouds: ")[1]));
		Assert.True(X(Player.Lines(output, "Clouds1: ")[1]) > -6.5f);
		Assert.Equal(-6.5f, X(Player.Lines(output, "Clouds2: ")[0]));
		Assert.True(X(Player.Lines(output, "Clouds2: ")[1]) > -6.5f);
		// Every run starts on build index 0; Scene1 to Scene3 load 2, 3 and 4, with `load 1` in
		// between to get back.
		Assert.Equal(new[] { "level 0 loaded", "level 1 loaded", "level 2 loaded", "level 1 loaded", "level 3 loaded", "level 1 loaded", "level 4 loaded" },
			Player.Lines(output, "level "));
	}

	[Fact]
	public void TheAdsAreSetUpOnceAndLaterScenesReachThemWithTheirIds()
	{
		// Build indices 1 and 0 are visited twice, yet the Chartboost cache and the banner set-up
		// must each print only once.
		string output = Player.Run("load 1", "load 0", "load 1", "load 2", "load 4", "load 6", "load 8");
		Assert.Single(Player.Lines(output, "[ads] Chartboost cacheInterstitial Default"));
		Assert.Single(Player.Lines(output, "[ads] AdMob banner admob-banner-placeholder SmartBanner at Top"));
		Assert.Equal(new[] { "[ads] AdMob banner admob-banner-placeholder SmartBanner at Top", "[ads] AdMob banner admob-banner-placeholder LoadAd",
			"[ads] AdMob banner admob-banner-placeholder Show", "[ads] AdMob interstitial admob-interstitial-placeholder",
			"[ads] AdMob interstitial admob-interstitial-placeholder LoadAd" }, Player.Lines(output, "[ads] AdMob").Take(5));
		Assert.Equal(2, Player.Lines(output, "[ads] AdMob interstitial admob-interstitial-placeholder Show").Length);
		Assert.Contains("[ads] Leadbolt initAdWithSectionId leadbolt-alert-placeholder display\n[ads] Leadbolt loadAd", output);
		Assert.Contains("[ads] Chartboost showInterstitial Default", output);
	}

	/// <summary>Through the game's own classes, since nothing in the scenes calls these.</summary>
	[Fact]
	public void AdsScriptCallsReachTheAdsWithTheIdsTheyWereBuiltWithOrCopiedLast()
	{
		// Each scene set-up makes a new AdsScript whose ids carry its build index, so the output
		// shows which instance's ids each call used.
		StringWriter log = Host(2, level =>
		{
			AdsScript ads = new GameObject("AdsScript").AddComponent<AdsScript>();
			ads.AdmobBanner = "banner" + level;
			ads.AdmobInterstitial = "interstitial" + level;
			ads.LeadboltAlert = "alert" + level;
			ads.LeadboltInterstitial = "leadbolt" + level;
		});
		Engine.Open(1);
		AdsScript.showChartboost();
		AdsScript.ShowAdmobInterstitial();
		AdsScript.showLeadboltAlert();
		AdsScript.ShowLeadboltInterstitial();
		ShowAds.Instance.HideAdmobBanner();
		ShowAds.Instance.VisibleAdmobBanner();
		// StringWriter.WriteLine writes Environment.NewLine, so carriage returns are dropped for
		// the "\n" matches below.
		string output = log.ToString().Replace("\r", "");
		// AdMob ids stay those of build index 0, while the Leadbolt calls use those of index 1.
		Assert.DoesNotContain("banner1", output);
		Assert.Contains("[ads] Chartboost showInterstitial Default\nShow Chartboost Called!", output);
		Assert.Contains("Show Admob Interstitial Called!\n[ads] AdMob interstitial interstitial0 Show", output);
		Assert.Contains("[ads] Leadbolt initAdWithSectionId alert1 display\n[ads] Leadbolt loadAd\nShow LeadboltAlert Called!", output);
		Assert.Contains("[ads] Leadbolt initAdWithSectionId leadbolt1 display", output);
		Assert.EndsWith("[ads] AdMob banner banner0 Hide\n[ads] AdMob banner banner0 Show\n", output);
	}

	[Fact]
	public void TheFirstMusicObjectSurvivesEveryLoadAndALaterCopyGoes()
	{
		string output = Player.Run("load 1", "list", "load 2", "list", "load 0", "list");
		foreach (string list in Player.Lines(output, "objects: "))
			Assert.Single(list.Substring("objects: ".Length).Split(", "), name => name == "Music");
	}

	[Fact]
	public void TheCaptureButtonHidesTheButtonsAndWritesAPlaceholderScreenshot()
	{
		// DoNotVerify gives the same path as persistentDataPath without creating the folder. The
		// old file is deleted first so the bytes read below come from this run, and only if the
		// folder exists, because File.Delete throws on a missing folder.
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Game");
		if (Directory.Exists(folder))
			File.Delete(Path.Combine(folder, "screenshot.png"));
		string output = Player.Run("load 7", "show buttons", "click CaptureButtonUp", "show buttons", "load 8", "click CaptureButtonUp", "show buttons");
		string[] buttons = Player.Lines(output, "buttons: ");
		Assert.Contains("active True", buttons[0]);
		Assert.Contains("active False", buttons[1]);
		Assert.Contains("active False", buttons[2]);
		Assert.Contains("Application Data-->" + folder, output);
		Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(Path.Combine(folder, "screenshot.png")).Take(4));
	}

	/// <summary>In-process, since nothing in the scenes calls CaptureScrn.Instance.</summary>
	[Fact]
	public void CaptureScrnInstanceIsTheSceneComponentThatTogglesItsButtons()
	{
		Host(1, level =>
		{
			new GameObject("buttons");
			new GameObject("Capture").AddComponent<CaptureScrn>();
		});
		GameObject buttons = GameObject.Find("buttons");
		Assert.Same(GameObject.Find("Capture").GetComponent<CaptureScrn>(), CaptureScrn.Instance);
		CaptureScrn.Instance.disableButtons();
		Assert.False(buttons.activeInHierarchy);
		CaptureScrn.Instance.enableButtons();
		Assert.True(buttons.activeInHierarchy);
	}

	/// <summary>One of the three values of a `show` line: position, scale or rotation.</summary>
	static float[] Samples(string output, string name, string part, int axis)
	{
		// Captures the text in brackets after part and takes one item: "rotation (0.00, 0.00,
		// 12.50)" with axis 2 gives 12.5.
		return Player.Lines(output, name + ": ").Select(line => float.Parse(Regex.Match(line, part + @" \(([^)]*)\)").Groups[1].Value.Split(", ")[axis], CultureInfo.InvariantCulture)).ToArray();
	}

	/// <summary>Reaches one end, then the other, then the first again.</summary>
	static void Swings(float[] values)
	{
		// Needs a spread over 0.01 and counts values within 0.005 of an end as reaching it. For 0,
		// 1, 0 the first end is 0 at index 0, 1 is found at index 1 and 0 again at index 2, so it
		// passes.
		float low = values.Min(), high = values.Max();
		Assert.True(high - low > 0.01f);
		int Next(int from, float end) => Array.FindIndex(values, from, value => Math.Abs(value - end) < 0.005f);
		int first = Math.Min(Next(0, low), Next(0, high));
		float end1 = values[first], end2 = Math.Abs(end1 - low) < 0.005f ? high : low;
		int second = Next(first, end2);
		Assert.True(second > 0 && Next(second, end1) > 0);
	}

	static string[] Watch(float seconds, params string[] names)
	{
		// Each step is one `wait 0.0167`, a single 60 Hz frame, followed by the shows, for seconds
		// times 60 steps: Watch(3f, ...) samples 180 frames.
		return Enumerable.Range(0, (int)(seconds * 60)).SelectMany(i => new[] { "wait 0.0167" }.Concat(names.Select(name => "show " + name))).ToArray();
	}

	[Fact]
	public void TheIdleEffectsLoopAsTheirCodeSays()
	{
		// Starts on build index 0 for the clouds, then samples the menu buttons, the dress-up
		// buttons, the level 2 arrows and, after the curtains, drags and waits, the Shower and
		// Teuser pulses, for three seconds each.
		string output = Player.Run(new[] { "show Cloud", "show Cloud1", "wait 10", "show Cloud", "show Cloud1", "wait 10.1", "show Cloud", "load 1" }
			.Concat(Watch(3f, "Scene1", "Scene2", "Scene3")).Concat(new[] { "load 4" }).Concat(Watch(3f, "nextbtn", "Backbutton"))
			.Concat(new[] { "load 2" }).Concat(Watch(3f, "Arrow1", "Arrow2"))
			.Concat(new[] { "click curtan1", "click curtan2", "wait 5" }).Concat(Watch(3f, "Shower"))
			.Concat(new[] { "drag Shower -2.2 0.8 4", "wait 2", "drag Towel -2.2 0.8 4", "wait 3", "drag Sunnyplass -2.2 0.8", "wait 10" })
			.Concat(Watch(3f, "Teuser")).ToArray());
		float[] cloud = Samples(output, "Cloud", "position", 0), drift = Samples(output, "Cloud1", "position", 0);
		Assert.Equal(new[] { -8f, 0f, -7.92f }, cloud);
		Assert.Equal(new[] { -8f, -1.07f }, drift);
		Swings(Samples(output, "Scene1", "rotation", 2));
		Swings(Samples(output, "Scene2", "rotation", 2));
		Swings(Samples(output, "Scene2", "scale", 0));
		Swings(Samples(output, "Scene3", "rotation", 2));
		Swings(Samples(output, "nextbtn", "scale", 0));
		Swings(Samples(output, "Backbutton", "scale", 1));
		Swings(Samples(output, "Arrow1", "position", 0));
		Swings(Samples(output, "Arrow2", "position", 0));
		Swings(Samples(output, "Shower", "scale", 0));
		Swings(Samples(output, "Teuser", "scale", 0));
	}

	/// <summary>Through DDrag itself, since the player presses where the item is and nothing in
	/// the scenes subscribes to its events.</summary>
	[Fact]
	public void ADraggedItemKeepsItsGrabOffsetSnapsBackAndTellsItsSubscribers()
	{
		// Item sits at (1, 1) and is pressed at (1.25, 0.5), a grab offset of (-0.25, 0.5). The
		// stub camera maps screen to world one to one, so dragging to (3, 2) puts it at (2.75,
		// 2.5), and release returns it to (1, 1).
		Host(1, level => new GameObject("Item").AddComponent<DDrag>());
		GameObject item = GameObject.Find("Item");
		item.transform.position = new Vector3(1f, 1f, 0f);
		DDrag drag = item.GetComponent<DDrag>();
		string events = "";
		drag.ActionDownEvent += () => events += "down ";
		drag.ActionMoveEvent += () => events += "move ";
		drag.ActionUpEvent += () => events += "up";
		Input.mousePosition = new Vector3(1.25f, 0.5f, 0f);
		Engine.Frame(item, "OnMouseDown");
		Input.mousePosition = new Vector3(3f, 2f, 0f);
		Engine.Frame(item, "OnMouseDrag");
		Assert.Equal("(2.75, 2.50, 0.00)", item.transform.position.ToString());
		Engine.Frame(item, "OnMouseUp");
		Assert.Equal("(1.00, 1.00, 0.00)", item.transform.position.ToString());
		Assert.Equal("down move up", events);
	}
}
