using System.Diagnostics;

namespace Game.Tests;

// Runs the host, as the README starts it, on typed commands with its own prefs file.
public sealed class HostRun : IDisposable
{
    readonly string folder = Directory.CreateTempSubdirectory("game-tests").FullName;

    public string Prefs => Path.Combine(folder, "playerprefs.txt");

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
        using var host = Process.Start(start)!;
        var output = host.StandardOutput.ReadToEndAsync();
        foreach (var command in commands) host.StandardInput.WriteLine(command);
        host.StandardInput.Close();
        host.WaitForExit();
        return output.Result;
    }

    public void Dispose() => Directory.Delete(folder, true);
}
