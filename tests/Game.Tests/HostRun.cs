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

    // Heading 9 from the centre: the quit dialog, and quitting writes the prefs file.
    public static readonly string[] Quit = [.. Turn("knTurnLeft", 4), "tap knGoForward", "wait 3", "tap knQuitYes", "wait 2"];

    public void WritePrefs(params string[] lines) => File.WriteAllLines(Prefs, lines);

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
