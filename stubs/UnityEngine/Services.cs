// Stand-in for the engine's services (UnityEngine): time, screen, input, saved prefs and the
// application. Not the real engine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get { return Engine.Step; } }
    }

    // The size the layout is written for.
    public static class Screen
    {
        public static int width { get { return 800; } }
        public static int height { get { return 480; } }
    }

    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        internal static bool mouseDown;
        internal static bool escape;

        // In pixels, origin bottom left.
        public static Vector3 mousePosition;

        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
        public static bool GetKey(KeyCode key) { return key == KeyCode.Escape && escape; }
    }

    public static class Application
    {
        public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }

        // Writes the prefs, as the engine does on a normal quit, and ends the host's loop.
        public static void Quit()
        {
            Console.WriteLine("quit");
            PlayerPrefs.Save();
            Engine.QuitRequested = true;
        }
    }

    // Kept in memory; read from the prefs file on first use and written to it on a normal quit.
    // The file is the PLAYERPREFS environment variable, else playerprefs.txt in the current folder.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;

        static string Path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt"; } }

        static Dictionary<string, int> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, int>();
                if (File.Exists(Path))
                    foreach (var line in File.ReadAllLines(Path))
                    {
                        int eq = line.LastIndexOf('=');
                        if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1), CultureInfo.InvariantCulture);
                    }
                return values;
            }
        }

        internal static void Reset() { values = null; }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void Save()
        {
            var lines = new List<string>();
            foreach (var kv in Values) lines.Add(kv.Key + "=" + kv.Value.ToString(CultureInfo.InvariantCulture));
            File.WriteAllLines(Path, lines);
        }
    }
}
