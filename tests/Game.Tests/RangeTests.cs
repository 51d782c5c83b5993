/*
 * Each test starts the host through HostRun in its own temporary folder, feeds it a list of typed
 * commands and then checks the text it printed. The output is one long log, so a test cuts out the
 * part it cares about by slicing between marker strings, such as a sound line or the "NAME active"
 * header that a show command prints, and searches only that slice. The asserts treat lines
 * starting "+ " or "- " as an object turning on or off, and "~ " as a change to one already shown.
 * Scores are not hard-coded: a hit's ring is worked out from the allRast distance the host prints,
 * so the checks hold wherever the shot lands.
 */
using System.Globalization;

namespace Game.Tests;

// The five ranges: a series, the targets of each, locked distances, leaving, the sight controls and the HUD.
public class RangeTests
{
    // From range 1's standing point, the aim that puts a 10 m bolt near the target's centre.
    const string Aim = "drag joyCentr 0.8 0.2 0.85";

    [Fact]
    public void Range1RunsASeriesOfTenBoltsAndSettlesCoinsRecordAndStars()
    {
        using var host = new HostRun();
        // The first bolt is aimed with the drag, and later ones fire with a bare tap on joyCentr.
        // The loop runs bolt 2 to 10, so together with the first the series has ten.
        string[] commands = [.. HostRun.ToRange(1), "show", "tap distance10", "wait 2", Aim, "wait 3", "show uprTir1", "wait 2", "click", "wait 2"];
        for (int bolt = 2; bolt <= 10; bolt++) commands = [.. commands, "tap joyCentr", "wait 5", "click", "wait 2"];
        var output = host.Run([.. commands, "wait 3", "show dataCentr", "click", "wait 1"]);

        // The slice runs from the first listing up to the first click sound, which is the range
        // menu before any distance is chosen. With no record yet, its high score reads 0, its star
        // shows star0 and the 20 m lock is still listed.
        var picker = output[output.IndexOf("player (")..output.IndexOf("sound: clickSound")];
        foreach (var part in new[] { "  distance10", "  distance100", "  textHscore10: 0", "  star10: [star0]", "  distClose20" })
            Assert.Contains(part, picker);
        var raised = output[output.IndexOf("sound: clickSound")..output.IndexOf("sound: vistrelSound")];
        Assert.Contains("~ dvijPlayer/arbalet moved", raised);
        Assert.Contains("+ joyCentr", raised);

        // This slice ends at the show after the first bolt, so it holds that bolt alone: the bolt
        // count drops from 10 to 9, and its ring appears as cifraRezultat and as the score.
        var first = output[output.IndexOf("sound: vistrelSound")..output.IndexOf("uprTir1 active")];
        // Ring turns the printed distance into points. For 0.07, ceil(0.07 / 0.06) = 2 and 11 - 2
        // = 9; for 0.05 the result is 10.
        var ring = HostRun.Ring(double.Parse(HostRun.Value(output, "allRast"), CultureInfo.InvariantCulture));
        Assert.Contains("~ indStrela: 9", first);
        Assert.Contains("~ tir1Mishen1/strela moved", first);
        Assert.Contains("~ dvijPlayer/monokol moved", first);
        Assert.Contains("+ cifraRezultat: " + ring, first);
        Assert.Contains("~ indScore: " + ring, first);

        // The last score update is the series total. The index 12 skips the "~ indScore: " prefix,
        // which is 12 characters long.
        int score = int.Parse(output.Split('\n').Last(l => l.StartsWith("~ indScore: "))[12..]);
        // From the line where the bolt count reaches 0 onward, the series is settled. Coins equal
        // the total, the third star shows whatever the score, and the fourth star shows only above
        // 89.
        var settled = output[output.IndexOf("~ indStrela: 0")..];
        Assert.Contains("+ tabloSerii", settled);
        Assert.Contains("+ indTabloCoins: " + score, settled);
        Assert.Contains("magTextSumma: Your Coins | " + score, settled);
        Assert.Contains("+ indTabStar3", settled);
        Assert.Equal(score > 89, settled.Contains("+ indTabStar4"));
        // There is no prefs file on this run, so the record starts at 0 and the total must end up
        // as tir1_Record10.
        Assert.Equal(score.ToString(), HostRun.Value(output, "tir1_Record10"));
        Assert.Contains("+ textHscore10: " + score, output[output.LastIndexOf("dataCentr active")..]);
    }

    /// <summary>
    /// Each row gives a range, the wait before aiming so its target is in place, the aiming drag,
    /// the target that receives the bolt, the range's script shown at the end and the moving part's
    /// name. Range 2 needs its own drag, while the others reuse Aim.
    /// </summary>
    [Theory]
    [InlineData(2, "wait 6", "drag joyCentr 0.9 0.234 2", "tir2Mishen3", "uprTir2", "mishenTir2/osMishen3 turned")]
    [InlineData(3, "wait 17.5", Aim, "tir3Mishen1", "uprTir3", "mishenTir3/osMishen1 turned")]
    [InlineData(4, "wait 4", Aim, "tir4Mishen2", "uprTir4", "mishenTir4/osMisheni turned")]
    [InlineData(5, "wait 5", Aim, "tir5Mishen1", "uprTir5", "mishenTir5/podvesMisheni turned")]
    public void EachOtherRangeScoresAHitOnItsOwnMovingTarget(int range, string wait, string aim, string target, string script, string moving)
    {
        using var host = new HostRun();
        // No click follows, so only the single shot is checked. Slicing from the first shot sound
        // keeps the arrival and the waiting out of the search.
        var output = host.Run([.. HostRun.ToRange(range), "tap distance10", wait, aim, "wait 0.5", "wait 2.5", "show " + script]);
        var shot = output[output.IndexOf("sound: vistrelSound")..];
        var ring = HostRun.Ring(double.Parse(HostRun.Value(output, "allRast"), CultureInfo.InvariantCulture));
        Assert.Contains("~ " + target + "/strela moved", shot);
        Assert.Contains("+ cifraRezultat: " + ring, shot);
        Assert.Contains("~ indScore: " + ring, shot);
        Assert.Contains("~ " + moving, shot);
    }

    [Fact]
    public void PopUpTargetsRiseOneAtATimeAndAHitKnocksItDownWhileTheTimerRuns()
    {
        using var host = new HostRun();
        var output = host.Run([.. HostRun.ToRange(2), "tap distance10", "wait 6", "show mishenTir2", "drag joyCentr 0.9 0.234 2", "wait 0.5", "show mishenTir2"]);
        var before = output[output.IndexOf("mishenTir2 active")..];
        // Assert.Single with a predicate needs exactly one of the three states to be True before
        // the shot, so two raised targets or none both fail.
        Assert.Single(new[] { "sostMishen1", "sostMishen2", "sostMishen3" }, s => before.Contains("  " + s + " = True"));
        Assert.Contains("+ indTimer: ", output);
        var after = output[output.LastIndexOf("mishenTir2 active")..];
        // After the hit, the test takes rejimRab reading 1 and a positive ugolMishen3 as target 3
        // going down.
        Assert.Contains("  rejimRab = 1", after);
        Assert.True(float.Parse(HostRun.Value(after, "ugolMishen3"), CultureInfo.InvariantCulture) > 0);
    }

    [Fact]
    public void A20MetreSeriesNeedsA10MetreRecordAbove89()
    {
        using var host = new HostRun();
        // With no record stored, tapping 20 m leaves the lock listed, the phase at 1 and joyCentr
        // never shown.
        var locked = host.Run([.. HostRun.ToRange(1), "tap distance20", "wait 1", "show", "show uprTir1"]);
        Assert.Contains("  distClose20", locked[locked.LastIndexOf("player (")..]);
        Assert.Contains("  faza_Game = 1", locked);
        Assert.DoesNotContain("+ joyCentr", locked);

        // 90 is the smallest record above 89. WriteProgress overwrites the prefs file, so the
        // second run starts from the defaults plus this record.
        host.WriteProgress("tir1_Record10=90");
        var open = host.Run([.. HostRun.ToRange(1), "show", "tap distance20", "wait 2", "show uprTir1"]);
        // The two leading spaces match only a listing line, so a "- distClose20" line inside the
        // slice does not count.
        Assert.DoesNotContain("  distClose20", open[open.IndexOf("player (")..open.IndexOf("uprTir1 active")]);
        Assert.Contains("  distance_Fire = 20", open);
        Assert.Contains("+ joyCentr", open);
    }

    [Fact]
    public void EscapeOpensTheFinishDialogWhereNoGoesOnAndYesDropsTheScoreAndWalksBack()
    {
        using var host = new HostRun();
        // The shared start fires one bolt and then presses Escape, so each branch opens the finish
        // dialog in the middle of a series.
        string[] dialog = [.. HostRun.ToRange(1), "tap distance10", "wait 2", Aim, "wait 5", "click", "wait 2", "key escape", "wait 0.1"];
        var no = host.Run([.. dialog, "show", "tap textFinishNo", "wait 1", "show uprTir1"]);
        var open = no[no.LastIndexOf("player (")..];
        foreach (var part in new[] { "  maskaZatenen", "  textFinishShoot", "  textFinishYes", "  textFinishNo" })
            Assert.Contains(part, open);
        Assert.Contains("- textFinishShoot", open);
        // The phase stays at 2 after No, so the series carries on.
        Assert.Contains("  faza_Game = 2", open);

        var yes = host.Run([.. dialog, "tap textFinishYes", "wait 3", "show", "show dataCentr"]);
        // IndexOf with a start index finds the click sound that follows the Yes button appearing.
        // The slice therefore begins at the Yes tap rather than at an earlier click.
        var after = yes[yes.IndexOf("sound: clickSound", yes.IndexOf("+ textFinishYes"))..];
        foreach (var part in new[] { "- textFinishShoot", "- indScore", "- indStrela", "- indWind", "- joyCentr" })
            Assert.Contains(part, after);
        Assert.Contains("player (0.00, 1.60, 0.00)", after);
        // Yes ends the series without paying: the score resets to 0 and the coins stay at the
        // starting 0.
        Assert.Equal("0", HostRun.Value(yes, "tekScore"));
        Assert.Equal("0", HostRun.Value(yes, "myCredits"));
    }

    [Fact]
    public void TheSightControlsSwitchZoomReticleAndMarkButNotWhileTheFinishDialogIsOpen()
    {
        using var host = new HostRun();
        var output = host.Run([.. HostRun.ToRange(1), "tap uprPOBKrat 0.8 0.5", "wait 0.5", "show cameraOpticB", "tap uprPOBKrat 0.2 0.5", "wait 0.5", "show cameraOpticB",
            "tap uprPOBCvet", "wait 0.5", "show uprPOBCvet", "tap uprPOBCvet", "wait 0.5", "show uprPOBCvet",
            "tap uprPKZCvet", "tap uprPKZMarka", "wait 0.5", "show uprPKZMarka", "tap uprPKOCvet", "wait 0.5", "show uprPKOCvet",
            "tap distance10", "wait 2", "key escape", "wait 0.1", "tap uprPOBKrat 0.8 0.5", "wait 0.5", "show cameraOpticB"]);
        // Splitting on "active at" and dropping the first piece leaves one piece per show command,
        // in order, so shows[0] to shows[6] are the seven shows.
        var shows = output.Split("active at")[1..];
        // Tapping the zoom control at x 0.8 sets the field of view to 6, and tapping at 0.2 sets
        // it to 8.
        Assert.Contains("Camera fieldOfView 6.00", shows[0]);
        Assert.Contains("Camera fieldOfView 8.00", shows[1]);
        // The trailing newline matches a child line without the " (inactive)" suffix, which means
        // an active child.
        Assert.Contains("child setkaReed\n", shows[2]);
        Assert.Contains("child setkaBlack (inactive)", shows[2]);
        Assert.Contains("child setkaGreen\n", shows[3]);
        Assert.Contains("child setkaReed (inactive)", shows[3]);
        Assert.Contains("child markaGreenK\n", shows[4]);
        Assert.Contains("child markaReedT (inactive)", shows[4]);
        Assert.Contains("  markaColor = 1", shows[4]);
        Assert.Contains("child markaGreen\n", shows[5]);
        Assert.Contains("child markaReed (inactive)", shows[5]);
        // With the finish dialog open, the same 0.8 tap leaves the field of view at 8.
        Assert.Contains("Camera fieldOfView 8.00", shows[6]);
    }

    [Fact]
    public void TheHudShowsTheWindBoltsAndScoreAndAReleaseInTheCornerCancelsTheShot()
    {
        using var host = new HostRun();
        var output = host.Run([.. HostRun.ToRange(1), "tap distance10", "wait 2", "show dataCentr", "drag joyCentr 0.1 0.1 0.5", "wait 1"]);
        // The icon follows the wind's sign and the number follows its size: -3 gives "[windLeft]
        // 3", and 0 gives "[wind0] 0".
        int wind = int.Parse(HostRun.Value(output, "windSpeed"));
        Assert.Contains("+ indWind: [" + (wind < 0 ? "windLeft" : wind > 0 ? "windRight" : "wind0") + "] " + Math.Abs(wind), output);
        Assert.Contains("+ indStrela: 10", output);
        Assert.Contains("+ indScore: 0", output);
        var aiming = output[output.LastIndexOf("dataCentr active")..];
        // Releasing the drag near the corner at 0.1, 0.1 shows and then hides textNotShoot, and no
        // shot sound or bolt count change follows.
        Assert.Contains("+ textNotShoot", aiming);
        Assert.Contains("- textNotShoot", aiming);
        Assert.DoesNotContain("vistrelSound", aiming);
        Assert.DoesNotContain("~ indStrela", aiming);
    }
}
