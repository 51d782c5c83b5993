/*
 * Runs scripted sessions of taps, holds, key presses and waits through HostRun, then checks the
 * printed log. The log gives player position and heading, the listed controls, sounds, ad events,
 * opened links and whether the prefs file was written. Most tests start from the shared walk-in
 * script, and some reuse one host for several runs. Their assertions rely on each Run starting the
 * session over.
 */
namespace Game.Tests;

// Turning at the centre, the help billboard, the links, the quit dialog and the banner ad.
public class WalkingTests
{
    /// <summary>
    /// Cutting at the last "player (" means the assertions read only the final show's dump, not
    /// earlier ones.
    /// </summary>
    static string Screen(string output) => output[output.LastIndexOf("player (")..];

    [Fact]
    public void ATapTurnsOneHeadingAndAHoldTurnsOnUntilReleasedThenStopsOnAHeading()
    {
        using var host = new HostRun();
        // A tap on knTurnLeft moves yaw from 0 to 315, one 45 degree step, and the forward button
        // is listed again once the turn ends.
        var tap = Screen(host.Run([.. HostRun.WalkIn, "tap knTurnLeft", "wait 1", "show"]));
        Assert.StartsWith("player (0.00, 1.60, 0.00) yaw 315.0", tap);
        Assert.Contains("  knGoForward", tap);

        // Holding knTurnRight for 1.2 s ends at 135, three steps. The hold keeps turning past one
        // heading and settles on a multiple of 45.
        var held = Screen(host.Run([.. HostRun.WalkIn, "hold knTurnRight 1.2", "wait 1", "show"]));
        Assert.StartsWith("player (0.00, 1.60, 0.00) yaw 135.0", held);
        Assert.Contains("  knTurnRight", held);
    }

    [Fact]
    public void ATapOnAHiddenTurnButtonDuringTheWalkDoesNothing()
    {
        using var host = new HostRun();
        // The turn tap half a second into the forward walk has no effect, so the player ends 9
        // units ahead still at yaw 0.
        var output = host.Run([.. HostRun.WalkIn, "tap knGoForward", "wait 0.5", "tap knTurnLeft", "wait 3", "show"]);
        Assert.StartsWith("player (0.00, 1.60, 9.00) yaw 0.0", Screen(output));
    }

    [Fact]
    public void TheBillboardTurnsItsPagesAndEscapeWalksBack()
    {
        using var host = new HostRun();
        // Three left taps give 360 - 3 * 45 = 225, and walking forward on that heading stops at
        // the billboard at (-3.80, -3.80).
        var arrive = host.Run([.. HostRun.WalkIn, .. HostRun.Turn("knTurnLeft", 3), "tap knGoForward", "wait 3", "show"]);
        Assert.StartsWith("player (-3.80, 1.60, -3.80) yaw 225.0", Screen(arrive));
        Assert.Contains("  knHelpUp", Screen(arrive));
        Assert.Contains("  knHelpDown", Screen(arrive));

        var output = host.Run([.. HostRun.WalkIn, .. HostRun.Turn("knTurnLeft", 3), "tap knGoForward", "wait 3",
            "tap knHelpDown", "wait 1", "show uprHelp", "tap knHelpUp", "wait 1", "show uprHelp", "key escape", "wait 3", "show"]);
        // IndexOf takes the dump after knHelpDown, and LastIndexOf below takes the one after
        // knHelpUp, so paging is checked in both directions.
        var down = output[output.IndexOf("uprHelp active")..];
        Assert.Contains("sound: bilbordSound", output);
        Assert.Contains("  ugolSek = 120", down);
        Assert.Contains("  tekStranica = 2", down);
        var up = output[output.LastIndexOf("uprHelp active")..];
        Assert.Contains("  ugolSek = 0", up);
        Assert.Contains("  tekStranica = 1", up);
        Assert.Contains("- knHelpUp", up);
        Assert.StartsWith("player (0.00, 1.60, 0.00)", Screen(output));
    }

    [Fact]
    public void ABannerOpensTheDeveloperPageOnlyFromTheCentre()
    {
        using var host = new HostRun();
        // Before the walk-in, the banner tap opens no link.
        Assert.DoesNotContain("open url:", host.Run("wait 1", "tap Banner1"));
        Assert.Contains("open url: https://play.google.com/store/apps/developer?id=Sample+Studio", host.Run([.. HostRun.WalkIn, "tap Banner1"]));
    }

    [Fact]
    public void TheQuitDialogShowsWithTheInterstitialAndNoOrEscapeWalkBack()
    {
        using var host = new HostRun();
        // Four left taps give heading 180, and walking forward on it stops at z = -7.5, where the
        // quit dialog appears.
        string[] toDialog = [.. HostRun.WalkIn, .. HostRun.Turn("knTurnLeft", 4), "tap knGoForward", "wait 3"];
        var dialog = host.Run([.. toDialog, "show"]);
        Assert.StartsWith("player (0.00, 1.60, -7.50) yaw 180.0", Screen(dialog));
        Assert.Contains("ad: interstitial shown", dialog);
        foreach (var part in new[] { "  textQuitGame", "  knQuitYes", "  knQuitNo" })
            Assert.Contains(part, Screen(dialog));

        // Each way of closing starts from a fresh walk. It must hide the dialog, bring the player
        // back to the centre and leave no prefs file.
        foreach (var close in new[] { "tap knQuitNo", "key escape" })
        {
            var back = host.Run([.. toDialog, close, "wait 3", "show"]);
            Assert.Contains("- textQuitGame", back);
            Assert.Contains("- knQuitYes", back);
            Assert.StartsWith("player (0.00, 1.60, 0.00)", Screen(back));
            Assert.False(File.Exists(host.Prefs));
        }
    }

    [Fact]
    public void YesOpensTheGateThenQuitsAboutASecondLaterAndSaves()
    {
        using var host = new HostRun();
        var output = host.Run([.. HostRun.WalkIn, .. HostRun.Turn("knTurnLeft", 4), "tap knGoForward", "wait 3",
            "tap knQuitYes", "wait 0.8", "show", "wait 0.5", "show"]);
        // Slicing from the click sound limits the checks to what follows Yes.
        var afterYes = output[output.IndexOf("sound: clickSound")..];
        Assert.Contains("- knQuitYes", afterYes);
        Assert.Contains("~ uprVorot/StvorL turned", afterYes);
        // The show at 0.8 s prints a player line before quit. Assert.Single proves the show at 1.3
        // s printed none, so the quit falls between them.
        Assert.True(afterYes.IndexOf("player (") < afterYes.IndexOf("quit\n"));
        Assert.Single(afterYes.Split('\n'), l => l.StartsWith("player ("));
        Assert.True(File.Exists(host.Prefs));
    }

    [Fact]
    public void TheBannerShowsOnArrivingAtTheCentreAndHidesOnWalkingOffOncePerRequest()
    {
        using var host = new HostRun();
        var output = host.Run([.. HostRun.WalkIn, "wait 2", "tap knGoForward", "wait 3"]);
        // Exactly one shown line and one hidden line are expected, in that order, across the idle
        // at the centre and the walk away.
        Assert.Single(output.Split('\n'), l => l.StartsWith("ad: banner shown"));
        Assert.Single(output.Split('\n'), l => l.StartsWith("ad: banner hidden"));
        Assert.True(output.IndexOf("ad: banner shown") < output.IndexOf("ad: banner hidden"));
    }
}
