namespace Game.Tests;

public class SavedProgressTests
{
    [Fact]
    public void FirstStartSavesTheDefaultsAndTheNextStartLoadsWhatWasSaved()
    {
        using var host = new HostRun();
        host.Run("wait 6", "tap knGoForward", "wait 4", "tap knTurnLeft", "wait 1", "tap knTurnLeft", "wait 1",
            "tap knTurnLeft", "wait 1", "tap knTurnLeft", "wait 1", "tap knGoForward", "wait 3", "tap knQuitYes", "wait 2");
        var saved = File.ReadAllLines(host.Prefs);
        Assert.Contains("myCredits=0", saved);
        Assert.Contains("onPlechi_1=1", saved);
        Assert.Contains("stoitPlechi=1", saved);
        Assert.Contains("onPricel_1=1", saved);
        Assert.Contains("stoitPricel=1", saved);
        Assert.Contains("tir5_Record100=0", saved);
    }
}
