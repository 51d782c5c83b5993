// The start: builds the scene, then reads commands, one a line, from standard input or from the
// file named as its argument, runs frames for them and prints what changed on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Runs a script of commands against the built scene and prints what each command changes. Main
/// builds the scene and takes a first snapshot of the screen texts and the 3D poses. It then passes
/// each line to Run, which advances the engine by whole frames through Frames or Press. Report is
/// called after every command, even a rejected one. The snapshots in shown and poses are shared by
/// Main, Report and Press, and each Report replaces them, so every diff is against the last report
/// rather than the start.
/// </summary>
public static class Program
{
    /// <summary>
    /// Invariant culture, so numbers in commands parse with a dot and printed values look the same
    /// on any machine.
    /// </summary>
    static readonly CultureInfo C = CultureInfo.InvariantCulture;

    /// <summary>
    /// Name to shown text at the last report; objects that share a name share one entry, and the
    /// last one Screen visits wins.
    /// </summary>
    static Dictionary<string, string> shown;
    /// <summary>
    /// Local position and local Euler angles of each live non-GUI object at the last report.
    /// </summary>
    static Dictionary<GameObject, (Vector3, Vector3)> poses;

    public static int Main(string[] args)
    {
        // With no argument, commands come from standard input, so they can be piped in.
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        Scene.Build();
        shown = Screen();
        poses = Poses();
        string line;
        // The quit flag is checked before each read, so no line after a quit is run.
        while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
        {
            // Words are split only on spaces, so a tab stays inside a word.
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Blank lines and lines starting with # are skipped without a report.
            if (w.Length == 0 || w[0].StartsWith("#")) continue;
            try
            {
                Run(w);
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                // A line with a bad number, a missing word, or an unknown name or command prints ?
                // and the line; the report below still runs.
                Console.WriteLine("? " + line);
            }
            Report();
        }
        return 0;
    }

    // What changed on screen since the last report: elements shown (+), hidden (-), texts changed,
    // and 3D parts moved or turned (~).
    static void Report()
    {
        var after = Screen();
        // A name new since the last report gets +, and a changed text gets ~; the whole text is
        // printed in both cases.
        foreach (var kv in after)
            if (!shown.TryGetValue(kv.Key, out string old)) Console.WriteLine("+ " + kv.Key + Text(kv.Value));
            else if (old != kv.Value) Console.WriteLine("~ " + kv.Key + Text(kv.Value));
        // Names no longer on screen get -, including those whose object went inactive.
        foreach (var key in shown.Keys.Where(k => !after.ContainsKey(k)))
            Console.WriteLine("- " + key);
        shown = after;
        var moved = Poses();
        // Only objects in both snapshots are compared, so a part that just became live prints
        // nothing. A change is judged in local space but printed in world space, so when a parent
        // moves, its children print no line.
        foreach (var kv in moved)
            if (poses.TryGetValue(kv.Key, out var old) && old != kv.Value)
                Console.WriteLine("~ " + Path(kv.Key) + (old.Item1 != kv.Value.Item1 ? " moved to " + kv.Key.transform.position : "") + (old.Item2 != kv.Value.Item2 ? " turned to " + kv.Key.transform.eulerAngles : ""));
        poses = moved;
    }

    /// <summary>
    /// Empty text adds nothing after the name; line breaks become " | ", so a text with lines a and
    /// b prints as ": a | b".
    /// </summary>
    static string Text(string s) { return s == "" ? "" : ": " + s.Replace("\n", " | "); }

    /// <summary>
    /// A malformed number throws FormatException, which Main reports as ?.
    /// </summary>
    static float F(string s) { return float.Parse(s, C); }

    static void Frames(float seconds)
    {
        // Seconds round to whole frames, at least one. Were Step 0.02, wait 0.1 would run 5
        // frames, and wait 0 would run 1.
        int n = Math.Max(1, (int)Math.Round(seconds / Engine.Step));
        for (int i = 0; i < n && !Engine.QuitRequested; i++) Engine.Frame();
    }

    static void Mouse(float x, float y)
    {
        // Coordinates are screen fractions turned into pixels, so 0.5 0.5 is the centre.
        Input.mousePosition = new Vector3(x * UnityEngine.Screen.width, y * UnityEngine.Screen.height, 0);
    }

    // What a press on the named object reaches: nothing when it is not live or is a hidden GUI element.
    static GameObject Target(string name, out Vector3 at)
    {
        // An unknown name throws, which Main reports as ?.
        var go = Scene.Find(name) ?? throw new ArgumentException(name);
        var gui = go.GetComponent<GUIElement>();
        // A GUI element's position is already a screen fraction, so it is pressed there; any other
        // object is pressed at the screen centre.
        at = gui != null ? go.transform.position : new Vector3(0.5f, 0.5f, 0);
        // A dead or hidden target yields null, so the press still happens but reaches no object,
        // like a click.
        return go.activeInHierarchy && (gui == null || gui.enabled) ? go : null;
    }

    // Press in one frame, hold for the given time, release in the next frame.
    static void Press(GameObject target, float x, float y, float holdX, float holdY, float seconds)
    {
        // One pressed frame, then the hold frames from Frames, then one release frame; a tap,
        // holding for one Step, therefore runs three frames.
        Mouse(x, y);
        Engine.MouseTarget = target;
        Engine.MouseHeld = true;
        Engine.Frame();
        Mouse(holdX, holdY);
        Frames(seconds);
        // What shows while held, for a hold or a drag.
        if (seconds > Engine.Step) Report();
        Engine.MouseHeld = false;
        Engine.Frame();
        // The target is cleared only after the release frame, so that frame still sees which
        // object was let go.
        Engine.MouseTarget = null;
    }

    static void Run(string[] w)
    {
        Vector3 at;
        switch (w[0])
        {
            case "tap":
                {
                    var target = Target(w[1], out at);
                    // Coordinates replace the target's point only when both are given; a single
                    // extra word is ignored.
                    float x = w.Length > 3 ? F(w[2]) : at.x, y = w.Length > 3 ? F(w[3]) : at.y;
                    Press(target, x, y, x, y, Engine.Step);
                    break;
                }
            case "hold":
                {
                    var target = Target(w[1], out at);
                    // Held still at the target's point for w[2] seconds.
                    Press(target, at.x, at.y, at.x, at.y, F(w[2]));
                    break;
                }
            case "drag":
                {
                    var target = Target(w[1], out at);
                    // Dragged from the target's point to the fraction w[2], w[3] over w[4]
                    // seconds.
                    Press(target, at.x, at.y, F(w[2]), F(w[3]), F(w[4]));
                    break;
                }
            case "click":
                {
                    // A press with no target, at the given fraction or else at the centre.
                    float x = w.Length > 2 ? F(w[1]) : 0.5f, y = w.Length > 2 ? F(w[2]) : 0.5f;
                    Press(null, x, y, x, y, Engine.Step);
                    break;
                }
            case "key":
                // Escape is the only key; it is held for w[2] seconds, or one frame by default.
                if (w[1] != "escape") throw new ArgumentException(w[1]);
                Engine.EscapeHeld = true;
                Frames(w.Length > 2 ? F(w[2]) : Engine.Step);
                Engine.EscapeHeld = false;
                break;
            case "wait":
                Frames(F(w[1]));
                break;
            case "show":
                if (w.Length > 1) ShowObject(Scene.Find(w[1]) ?? throw new ArgumentException(w[1]));
                else ShowScreen();
                break;
            default:
                throw new ArgumentException(w[0]);
        }
    }

    // Every visible GUI element with its text, and the TextMesh texts.
    static Dictionary<string, string> Screen()
    {
        var shown = new Dictionary<string, string>();
        foreach (var go in Engine.Objects)
        {
            if (!go.activeInHierarchy) continue;
            var texture = go.GetComponent<GUITexture>();
            var text = go.GetComponent<GUIText>();
            var mesh = go.GetComponent<TextMesh>();
            // picture is null with no enabled texture, empty for an enabled texture with no image,
            // and otherwise the image in brackets.
            string picture = texture != null && texture.enabled ? (texture.texture == null ? "" : "[" + texture.texture + "]") : null;
            // An enabled text wins, prefixed by the picture when there is one; a TextMesh below
            // replaces either, even with empty text.
            if (text != null && text.enabled) shown[go.name] = picture == null || picture == "" ? text.text : picture + " " + text.text;
            else if (picture != null) shown[go.name] = picture;
            if (mesh != null) shown[go.name] = mesh.text;
        }
        return shown;
    }

    // Where each live 3D part stands in its parent, to tell what moved or turned.
    static Dictionary<GameObject, (Vector3, Vector3)> Poses()
    {
        var poses = new Dictionary<GameObject, (Vector3, Vector3)>();
        foreach (var go in Engine.Objects)
            if (go.activeInHierarchy && go.GetComponent<GUIElement>() == null)
                poses[go] = (go.transform.localPosition, go.transform.localRotation.eulerAngles);
        return poses;
    }

    static string Path(GameObject go)
    {
        var parent = go.transform.parent;
        // Only the direct parent is named, so a deeper part still shows as parent/name.
        return parent == null ? go.name : parent.gameObject.name + "/" + go.name;
    }

    static void ShowScreen()
    {
        var player = Scene.Find("dvijPlayer").transform;
        // World position and yaw to one decimal, then every screen entry.
        Console.WriteLine("player " + player.position + " yaw " + player.eulerAngles.y.ToString("F1", C));
        foreach (var kv in Screen())
            Console.WriteLine("  " + kv.Key + Text(kv.Value));
    }

    // One object: whether it is active, where it is, and its values.
    static void ShowObject(GameObject go)
    {
        Console.WriteLine(go.name + (go.activeInHierarchy ? " active" : " inactive") + " at " + go.transform.position + " rotation " + go.transform.eulerAngles);
        foreach (var c in go.Components)
        {
            if (c is GUITexture t) Console.WriteLine("  GUITexture " + (t.enabled ? "shown" : "hidden") + " texture " + t.texture + " alpha " + t.color.a.ToString("F2", C));
            else if (c is GUIText g) Console.WriteLine("  GUIText " + (g.enabled ? "shown" : "hidden") + " \"" + g.text + "\"");
            else if (c is Camera cam) Console.WriteLine("  Camera fieldOfView " + cam.fieldOfView.ToString("F2", C));
            else if (c is TextMesh m) Console.WriteLine("  TextMesh \"" + m.text.Replace("\n", " | ") + "\"");
            else if (c is MonoBehaviour)
                foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    if (f.FieldType.IsPrimitive || f.FieldType == typeof(Vector3) || f.FieldType == typeof(string))
                        Console.WriteLine("  " + f.Name + " = " + Convert.ToString(f.GetValue(f.IsStatic ? null : c), C));
        }
        // Direct children only, marked by their own active flag rather than the hierarchy's.
        foreach (var child in Engine.Objects.Where(o => o.transform.parent == go.transform))
            Console.WriteLine("  child " + child.name + (child.activeSelf ? "" : " (inactive)"));
    }
}
