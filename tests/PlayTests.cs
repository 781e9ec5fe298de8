/*
 * Runs the Play program as a separate dotnet process, writes newline-separated commands such as
 * wait steps to its standard input, closes it, and asserts on the state lines it prints.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

public class PlayTests {

	static string Run (string commands) {
		// The first six numbers come back as the printed scoreboard and the last six as the
		// points.
		Process play = Process.Start(new ProcessStartInfo("dotnet", typeof(Play).Assembly.Location + " 1 2 3 4 5 6 3 0 1 0 2 0") { RedirectStandardInput = true, RedirectStandardOutput = true });
		play.StandardInput.Write(commands);
		play.StandardInput.Close();
		return play.StandardOutput.ReadToEnd();
	}

	[Fact]
	public void SwitchClickedSlidesDownAfterTheLoadWait () {
		string output = Run("ChangeSwitch Switch2\nwait 4\n");
		Assert.Contains("up: True True False True at 0.00 0.00 0.00 0.00;", output);
		Assert.Contains("up: True True False True at 0.00 0.00 -0.60 0.00;", output);
	}

	[Fact]
	public void KeyClickedTwiceClearsOnlyItsCell () {
		string output = Run("ChangeColor Key4\nChangeColor Key7\nChangeColor Key4\n");
		Assert.Contains("keys on: 4 7;", output);
		Assert.Contains("keys on: 7;", output);
	}

	[Fact]
	public void KnobGoesRoundFromNineToZero () {
		Assert.Contains("screens: 1 0 1;", Run(string.Concat(Enumerable.Repeat("SwitchNumber Perilla1\n", 9))));
	}

	[Fact]
	public void ScoreScreenAddsThePointsAndLoadsTheLobbyAfterTenSeconds () {
		Assert.Contains("bars: 1.17 1.35 1.17 1.17 1.10 1.12\nscoreboard: 1 2 3 4 5 6; points: 3 0 1 0 2 0; scene: \n", Run("wait 9\n"));
		// Each scoreboard entry gains its points, 1+3=4 and 5+2=7, and the points print as zeros
		// afterwards.
		Assert.EndsWith("scoreboard: 4 2 4 4 7 6; points: 0 0 0 0 0 0; scene: Lobby\n", Run("wait 11\n"));
	}
}
