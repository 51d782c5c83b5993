/*
 * Runs the host twice on one prefs file. The first run starts with no file, walks in and quits so
 * the defaults are saved. The second run, after 1234 coins and a 55 record are written in, checks
 * that range 1 shows both.
 */
namespace Game.Tests;

public class SavedProgressTests
{
    [Fact]
    public void FirstStartSavesTheDefaultsAndTheNextStartLoadsWhatWasSaved()
    {
        using var host = new HostRun();
        host.Run([.. HostRun.WalkIn, .. HostRun.Quit]);
        var saved = File.ReadAllLines(host.Prefs);
        foreach (var line in new[] { "myCredits=0", "onPlechi_1=1", "stoitPlechi=1", "onPricel_1=1", "stoitPricel=1", "onPlechi_2=0", "tir5_Record100=0" })
            Assert.Contains(line, saved);

        host.WritePrefs([.. saved.Select(l => l == "myCredits=0" ? "myCredits=1234" : l == "tir1_Record10=0" ? "tir1_Record10=55" : l)]);
        var output = host.Run([.. HostRun.WalkIn, .. HostRun.Turn("knTurnLeft", 2), "tap knGoForward", "wait 3"]);
        Assert.Contains("magTextSumma: Your Coins | 1234", output);
        Assert.Contains("+ textHscore10: 55", output);
    }
}
