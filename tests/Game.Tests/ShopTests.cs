/*
 * Every test walks to the shop with ToShop, which is three right turns from the centre and a step
 * forward, usually after WriteProgress sets the coins and owned items, and then checks the printed
 * log. Prices show in the coin changes: 1500 down to 500 for the second limbs, and 3600 down to
 * 100 for the fourth sight. After cuts the log from the first occurrence of a mark, so assertions
 * look only past that point.
 */
namespace Game.Tests;

// The shop at point 8: selecting, buying, fitting, cancelling, the preview, the ballistics table,
// the store page and the coin counter.
public class ShopTests
{
    static readonly string[] ToShop = [.. HostRun.WalkIn, .. HostRun.Turn("knTurnRight", 3), "tap knGoForward", "wait 3"];

    /// <summary>
    /// A missing mark gives IndexOf -1, and a range starting at -1 throws, so an absent mark fails
    /// the test instead of searching the whole log.
    /// </summary>
    static string After(string output, string mark) => output[output.IndexOf(mark)..];

    [Fact]
    public void ArrivingMakesTheItemsSelectableAndShowsTagsPlatesAndTheBalance()
    {
        using var host = new HostRun();
        host.WriteProgress("myCredits=700", "onPlechi_3=1");
        var output = host.Run([.. ToShop, "show", "show uprMagazin", "show magPricel4"]);
        Assert.Contains("  magTextSumma: Your Coins | 700", After(output, "player ("));
        var shop = After(output, "uprMagazin active");
        Assert.Contains("child tabCenaPlech2\n", shop);
        Assert.Contains("child tabInfoPlech2 (inactive)", shop);
        Assert.Contains("child tabCenaPlech3 (inactive)", shop);
        Assert.Contains("child tabInfoPlech3\n", shop);
        Assert.Contains("  object_Active = True", After(output, "magPricel4 active"));
    }

    [Fact]
    public void BuyingChargesFitsSavesAndPreviewsThenTheRangeCrossbowUsesTheNewLimbs()
    {
        using var host = new HostRun();
        host.WriteProgress("myCredits=1500");
        var output = host.Run([.. ToShop, "tap magPlechi2", "wait 0.5", "show", "tap textKupitYes", "wait 1", "show crossbowDemo",
            "click", "wait 0.5", "show uprMagazin", "key escape", "wait 3", .. HostRun.Turn("knTurnRight", 1), "tap knGoForward", "wait 3", "tap knQuitYes", "wait 2"]);
        var selected = After(output, "sound: clickSound");
        Assert.Contains("~ magPlechi2 moved to", selected);
        Assert.Contains("  textKupit\n", After(selected, "player ("));
        var bought = After(output, "crossbowDemo active");
        Assert.Contains("~ magTextSumma: Your Coins | 500", output);
        Assert.Contains("+ textContinue", output);
        Assert.Contains("child objectPlechi2\n", bought);
        Assert.Contains("child objectPlechi1 (inactive)", bought);
        Assert.Contains("- textContinue", bought);
        Assert.Contains("  object_Vibran = False", After(output, "uprMagazin active"));
        var saved = File.ReadAllLines(host.Prefs);
        // 1500 - 1000 = 500, and the purchase is saved as limbs 2 owned and fitted as the current
        // pair.
        foreach (var line in new[] { "myCredits=500", "onPlechi_2=1", "stoitPlechi=2" })
            Assert.Contains(line, saved);

        // The second run reads that file, so the range crossbow has plechi2N active and the bolt
        // speed starts with 39.
        var range = host.Run([.. HostRun.ToRange(1), "tap distance10", "wait 2", "show arbalet", "tap joyCentr", "show strela"]);
        Assert.Contains("child plechi2N\n", After(range, "arbalet active"));
        Assert.Contains("child plechi1N (inactive)", After(range, "arbalet active"));
        Assert.StartsWith("39.", HostRun.Value(range, "strelaSpeed"));
    }

    [Fact]
    public void ASightIsBoughtAtItsOwnPrice()
    {
        using var host = new HostRun();
        host.WriteProgress("myCredits=3600");
        var output = host.Run([.. ToShop, "tap magPricel4", "wait 0.5", "tap textKupitYes", "wait 0.5", "show dataCentr"]);
        Assert.Equal("100", HostRun.Value(output, "myCredits"));
        Assert.Equal("1", HostRun.Value(output, "onPricel_4"));
        Assert.Equal("4", HostRun.Value(output, "stoitPricel"));
    }

    [Fact]
    public void TooFewCoinsShowsNoMoneyAndCancelBuysNothingBothPuttingTheItemBack()
    {
        using var host = new HostRun();
        host.WriteProgress("myCredits=1999");
        // 1999 coins is short for limbs 3 but enough for limbs 2. The first item therefore gives
        // the no-money notice, and the second reaches the buy question, where No is tapped.
        var output = host.Run([.. ToShop, "tap magPlechi3", "wait 0.5", "show", "tap textNoMoney", "wait 0.5", "show magPlechi3",
            "tap magPlechi2", "wait 0.5", "tap textKupitNo", "wait 0.5", "show magPlechi2", "show dataCentr"]);
        Assert.Contains("  textNoMoney", After(output, "player ("));
        Assert.Contains("- textNoMoney", output);
        // The fixed positions show each item back in its place after the notice or the cancel.
        Assert.Contains("magPlechi3 active at (-1.30, 3.94, 1.20)", output);
        Assert.Contains("  object_Vibran = False", After(output, "magPlechi3 active"));
        Assert.Contains("magPlechi2 active at (0.00, 3.94, 1.20)", output);
        Assert.Equal("1999", HostRun.Value(output, "myCredits"));
        Assert.Equal("0", HostRun.Value(output, "onPlechi_2"));
    }

    [Fact]
    public void AnOwnedItemShowsOwnedAndYesRefitsItFree()
    {
        using var host = new HostRun();
        // 50 coins is less than any price seen here, so an unchanged balance shows that Yes on an
        // owned item charges nothing.
        host.WriteProgress("myCredits=50", "onPlechi_5=1");
        var output = host.Run([.. ToShop, "tap magPlechi5", "wait 0.5", "tap textKupitYes", "wait 0.5", "show dataCentr"]);
        Assert.Contains("+ textKuplen", output);
        Assert.Equal("50", HostRun.Value(output, "myCredits"));
        Assert.Equal("5", HostRun.Value(output, "stoitPlechi"));
    }

    [Fact]
    public void TheBallisticsTableShowsTheFittedLimbsDropsAndClosesOnATap()
    {
        using var host = new HostRun();
        host.WriteProgress("onPlechi_2=1", "stoitPlechi=2");
        var output = host.Run([.. ToShop, "tap magBalistikMonitor", "wait 0.5", "tap ballistik", "wait 0.5"]);
        // The drops shown are for the second limbs, the pair fitted by this prefs file.
        foreach (var line in new[] { "+ ballistik", "+ ball10m: +3", "+ ball30m: -12", "+ ball100m: -458", "- ballistik", "- ball10m" })
            Assert.Contains(line, output);
    }

    [Fact]
    public void TheStorePageOpensButNotWhileAnItemIsSelected()
    {
        using var host = new HostRun();
        // The first monitor tap comes while limbs 1 is selected. Assert.Single and the order check
        // show that only the tap after cancelling opens the page.
        var output = host.Run([.. ToShop, "tap magPlechi1", "wait 0.5", "tap magVideoMonitor", "tap textKupitNo", "wait 0.5", "tap magVideoMonitor"]);
        Assert.Single(output.Split('\n'), l => l.StartsWith("open url: "));
        Assert.True(output.IndexOf("- textKupitNo") < output.IndexOf("open url: "));
    }

    [Fact]
    public void EscapePutsEverythingBackAndWalksToTheCentre()
    {
        using var host = new HostRun();
        host.WriteProgress("myCredits=1500");
        // Escape with the ballistics table open closes it, puts the player back at the centre
        // position and leaves object_Active False.
        var output = host.Run([.. ToShop, "tap magBalistikMonitor", "wait 0.5", "key escape", "wait 3", "show", "show magPlechi2"]);
        Assert.Contains("- ballistik", output);
        Assert.StartsWith("player (0.00, 1.60, 0.00)", After(output, "player ("));
        Assert.Contains("  object_Active = False", output);
    }
}
