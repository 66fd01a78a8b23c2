/*
 * Loads build indices 0 to 9 in one run, a second apart, and expects every load printed and no "no
 * receiver" line.
 */
using Xunit;

public class PlayerTests
{
	[Fact]
	public void EveryBuildIndexLoadsAndStartsWithoutAnException()
	{
		string output = Player.Run("load 0", "load 1", "wait 1", "load 2", "wait 1", "load 3", "wait 1", "load 4", "wait 1",
			"load 5", "wait 1", "load 6", "wait 1", "load 7", "wait 1", "load 8", "wait 1", "load 9", "wait 1");
		for (int level = 0; level <= 9; level++)
			Assert.Contains("level " + level + " loaded", output);
		Assert.DoesNotContain("no receiver", output);
	}
}
