using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the console player as a user does: a fresh process (the game keeps its state in
/// statics, as on a device), the commands typed on standard input, the printed output back.</summary>
static class Player
{
	public static string Run(params string[] commands)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "player.dll") + "\"")
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			UseShellExecute = false,
		};
		using Process player = Process.Start(start);
		player.StandardInput.Write(string.Join("\n", commands) + "\n");
		player.StandardInput.Close();
		string output = player.StandardOutput.ReadToEnd();
		player.WaitForExit();
		Assert.DoesNotContain("Exception", output);
		return output;
	}

	/// <summary>The printed lines that start so, in order.</summary>
	public static string[] Lines(string output, string prefix)
	{
		return output.Split('\n').Where(line => line.StartsWith(prefix)).ToArray();
	}

	/// <summary>The last line that a `show NAME` printed for that object.</summary>
	public static string Shown(string output, string name)
	{
		return Lines(output, name + ": ").Last();
	}
}
