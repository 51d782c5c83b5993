/*
 * Drives one scripted run through the shared walk-in steps and checks the printed log. It looks
 * for the splash line, the engine sound, the gate turning and staying open, and the banner ad. It
 * then checks the final player line and the buttons listed under it.
 */
namespace Game.Tests;

public class StartTests
{
    [Fact]
    public void TheSplashFadesAndThePlayerWalksInThroughTheGateToTheCentre()
    {
        using var host = new HostRun();
        var output = host.Run([.. HostRun.WalkIn, "show StvorL", "show"]);
        Assert.Contains("- Zastavka", output);
        Assert.Contains("sound: dvijPlayer", output);
        Assert.Contains("~ uprVorot/StvorL turned to (0.00, 0.00, 5.40)", output);
        // The gate stays open once it has opened.
        Assert.Contains("StvorL active at (0.00, 0.00, 0.00) rotation (0.00, 0.00, 120.60)", output);
        Assert.Contains("ad: banner shown", output);
        // Slicing from the first "player (" keeps the button assertions to the last show's dump.
        var screen = output[output.IndexOf("player (")..];
        Assert.StartsWith("player (0.00, 1.60, 0.00) yaw 0.0", screen);
        Assert.Contains("  knGoForward", screen);
        Assert.Contains("  knTurnLeft", screen);
        Assert.Contains("  knTurnRight", screen);
    }
}
