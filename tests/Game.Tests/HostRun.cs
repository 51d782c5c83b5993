using System.Diagnostics;

namespace Game.Tests;

// Runs the host, as the README starts it, on typed commands with its own prefs file.
public sealed class HostRun : IDisposable
{
    readonly string folder = Directory.CreateTempSubdirectory("game-tests").FullName;

    public string Prefs => Path.Combine(folder, "playerprefs.txt");

    // The splash fades and the player walks in to the centre.
    public static readonly string[] WalkIn = ["wait 6", "tap knGoForward", "wait 6"];

    // Turns from the centre one heading a tap.
    public static string[] Turn(string button, int taps) => Enumerable.Repeat(new[] { "tap " + button, "wait 0.7" }, taps).SelectMany(c => c).ToArray();

    // Walks in and on to range 1 to 5 (points 3 to 7, headings 3 to 7).
    public static string[] ToRange(int range) =>
        [.. WalkIn, .. range < 3 ? Turn("knTurnLeft", 3 - range) : Turn("knTurnRight", range - 3), "tap knGoForward", "wait 3"];

    // A hit's ring: 10 within 0.06 of the centre, one less each further 0.06, never under 1.
    public static int Ring(double distance) => Math.Max(1, 11 - (int)Math.Ceiling(distance / 0.06));

    // A value that "show NAME" printed last.
    public static string Value(string output, string name)
    {
        var line = output.Split('\n').Last(l => l.StartsWith("  " + name + " = "));
        return line[(name.Length + 5)..];
    }

    // Heading 9 from the centre: the quit dialog, and quitting writes the prefs file.
    public static readonly string[] Quit = [.. Turn("knTurnLeft", 4), "tap knGoForward", "wait 3", "tap knQuitYes", "wait 2"];

    public void WritePrefs(params string[] lines) => File.WriteAllLines(Prefs, lines);

    // A prefs file as an earlier run saves it: the default progress, with the given keys changed.
    public void WriteProgress(params string[] changed)
    {
        var keys = changed.Select(l => l[..l.IndexOf('=')]).ToHashSet();
        string[] defaults = ["myCredits=0", "onPlechi_1=1", "onPricel_1=1", "stoitPlechi=1", "stoitPricel=1", "tir5_Record100=0"];
        WritePrefs([.. defaults.Where(l => !keys.Contains(l[..l.IndexOf('=')])), .. changed]);
    }

    public string Run(params string[] commands)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = folder,
        };
        start.Environment["PLAYERPREFS"] = Prefs;
        start.Environment["RANDOM_SEED"] = "1";
        using var host = Process.Start(start)!;
        var output = host.StandardOutput.ReadToEndAsync();
        foreach (var command in commands) host.StandardInput.WriteLine(command);
        host.StandardInput.Close();
        host.WaitForExit();
        return output.Result;
    }

    public void Dispose() => Directory.Delete(folder, true);
}
