// The engine host's part: the scene the scripts expect, built in code (there is no scene file).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene
{
    // What a script's own object is given; a Camera goes to the placeholders of a script that asks for one.
    static readonly Type[] componentTypes = { typeof(GUITexture), typeof(GUIText), typeof(AudioSource), typeof(TextMesh) };
    static readonly Dictionary<string, GameObject> byName = new Dictionary<string, GameObject>();

    // A script's object by its class name, else the first object of that name.
    public static GameObject Find(string name)
    {
        if (byName.TryGetValue(name, out GameObject go)) return go;
        return Engine.Objects.FirstOrDefault(o => o.name == name);
    }

    // The placeholder that a script's field got.
    static GameObject Part(string owner, string field)
    {
        return Engine.Objects.First(o => o.name == field && o.transform.parent == byName[owner].transform);
    }

    public static void Build()
    {
        Engine.Reset();
        byName.Clear();
        var scripts = typeof(dvijPlayer).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsNested).ToList();
        var used = scripts.ToDictionary(t => t, ComponentsUsed);
        // One object per script class, named after it, with the components that script gets;
        // inactive until its fields are joined, as a loaded scene is.
        foreach (var type in scripts)
        {
            var go = new GameObject(type.Name);
            go.SetActive(false);
            foreach (var ct in componentTypes.Where(used[type].Contains))
                go.AddComponent(ct);
            go.AddComponent(type);
            if (go.GetComponent<GUITexture>() != null) go.GetComponent<GUITexture>().enabled = type == typeof(Zastavka);
            if (go.GetComponent<GUIText>() != null) go.GetComponent<GUIText>().enabled = false;
            // GUI elements stand in screen fractions.
            go.transform.localPosition = go.GetComponent<GUIElement>() != null ? new Vector3(0.5f, 0.5f, 0) : Vector3.zero;
            byName[type.Name] = go;
        }
        foreach (var type in scripts)
            JoinFields(byName[type.Name], type, used[type].Contains(typeof(Camera)));

        var player = byName["dvijPlayer"].transform;
        player.localPosition = new Vector3(0, 1.6f, -18);
        Place(byName["arbalet"], player, new Vector3(0.15f, -0.06f, -0.13f), Quaternion.Euler(30, 0, 330));
        Place(byName["strela"], byName["arbalet"].transform, new Vector3(0, 0.005f, 0.67f), Quaternion.Euler(359.12f, 0, 0));
        Place(byName["monokol"], player, new Vector3(-0.1f, -0.1f, 0.05f), Quaternion.identity);
        // The shop's crossbow preview waits at the start of its slide-in.
        byName["crossbowDemo"].transform.localPosition = new Vector3(0, 0.5f, 1);
        Targets();

        foreach (var go in byName.Values.ToList())
            go.SetActive(true);
    }

    // Each public GameObject/Transform field that names another script's object is joined to it;
    // the others get a placeholder child named after the field. Textures and clips are blank.
    static void JoinFields(GameObject owner, Type type, bool givesCamera)
    {
        foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var script = owner.GetComponent(type);
            if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(Transform))
            {
                if (!byName.TryGetValue(f.Name, out GameObject target))
                {
                    target = Place(new GameObject(f.Name), owner.transform, Vector3.zero, Quaternion.identity);
                    if (givesCamera) target.AddComponent<Camera>();
                }
                f.SetValue(script, f.FieldType == typeof(GameObject) ? (object)target : target.transform);
            }
            else if (f.FieldType == typeof(Texture2D))
                f.SetValue(script, new Texture2D { name = f.Name });
            else if (f.FieldType == typeof(AudioClip))
                f.SetValue(script, new AudioClip { name = f.Name });
        }
    }

    // The component types a script asks its objects for, read from its code.
    static HashSet<Type> ComponentsUsed(Type type)
    {
        var found = new HashSet<Type>();
        var flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (var t in type.GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public).Append(type))
            foreach (var m in t.GetMethods(flags).Cast<MethodBase>().Concat(t.GetConstructors(flags)))
            {
                byte[] il = m.GetMethodBody()?.GetILAsByteArray();
                if (il == null) continue;
                for (int i = 0; i + 4 < il.Length; i++)
                {
                    try
                    {
                        int token = BitConverter.ToInt32(il, i + 1);
                        if (il[i] == 0x28 || il[i] == 0x6F)
                        {
                            var called = t.Module.ResolveMethod(token);
                            if (called.Name == "GetComponent" && called.IsGenericMethod) found.Add(called.GetGenericArguments()[0]);
                        }
                        else if (il[i] == 0xD0)
                            found.Add(t.Module.ResolveType(token));
                    }
                    catch (Exception) { }
                }
            }
        return found;
    }

    static GameObject Place(GameObject go, Transform parent, Vector3 localPosition, Quaternion localRotation)
    {
        var t = go.transform;
        t.parent = parent;
        t.localPosition = localPosition;
        t.localRotation = localRotation;
        return go;
    }

    static void Box(string name, Transform parent, Vector3 localPosition, Vector3 size)
    {
        Place(Part("strela", name), parent, localPosition, Quaternion.identity).AddComponent<BoxCollider>().size = size;
    }

    // A face, 1.2 x 1.2 and thin along the line of fire, on the point the range's scoring reads,
    // with its stand under it.
    static void Face(string face, string stand, string range, string scoringPoint, Transform parent, Vector3 at)
    {
        if (scoringPoint != null) Place(Part(range, scoringPoint), parent, at, Quaternion.identity);
        Box(face, parent, at, new Vector3(1.2f, 1.2f, 0.05f));
        if (stand != null) Box(stand, parent, at - new Vector3(0, 0.85f, 0), new Vector3(0.1f, 0.5f, 0.05f));
    }

    // Each range's root is turned to the heading of its standing point, so that its local z runs
    // along the line of fire and the faces look back at the player.
    static Transform Range(string name, float yaw, Vector3 position)
    {
        return Place(byName[name], null, position, Quaternion.Euler(0, yaw, 0)).transform;
    }

    static void Targets()
    {
        var r1 = Range("mishenTir1", 270, new Vector3(-19, 0, 0));
        Face("tir1Mishen1", "tir1Stoika1", null, null, r1, new Vector3(0, 1.1f, 0));

        var r2 = Range("mishenTir2", 315, new Vector3(-13.43f, 0, 13.43f));
        for (int i = 1; i <= 3; i++)
        {
            var axis = Place(Part("mishenTir2", "osMishen" + i), r2, new Vector3(-3 + 1.5f * i, 0, 0), Quaternion.identity).transform;
            Face("tir2Mishen" + i, "tir2Stoika" + i, "mishenTir2", "mishen" + i, axis, new Vector3(0, 1.1f, 0));
        }

        var r3 = Range("mishenTir3", 0, new Vector3(0, 0, 19));
        var slide = Place(Part("mishenTir3", "osMishen1"), r3, Vector3.zero, Quaternion.identity).transform;
        Face("tir3Mishen1", "tir3Stoika1", "mishenTir3", "mishen1", slide, new Vector3(0, 1.1f, 0));

        var r4 = Range("mishenTir4", 45, new Vector3(13.43f, 0, 13.43f));
        var hub = Place(Part("mishenTir4", "osMisheni"), r4, new Vector3(0, 2.1f, 0), Quaternion.identity).transform;
        for (int i = 1; i <= 3; i++)
        {
            double a = (i - 1) * 2 * Math.PI / 3;
            Face("tir4Mishen" + i, null, "mishenTir4", "mishen" + i, hub, new Vector3((float)Math.Sin(a), (float)Math.Cos(a), 0));
        }
        Box("tir4Osnova", hub, new Vector3(0, 0, 0.05f), new Vector3(0.3f, 0.3f, 0.05f));
        Box("tir4Stoika", r4, new Vector3(0, 1.05f, 0.1f), new Vector3(0.1f, 2.1f, 0.05f));

        var r5 = Range("mishenTir5", 90, new Vector3(19, 0, 0));
        var pendulum = Place(Part("mishenTir5", "podvesMisheni"), r5, new Vector3(0, 3.5f, 0), Quaternion.identity).transform;
        Face("tir5Mishen1", null, "mishenTir5", "mishen", pendulum, new Vector3(0, -2.4f, 0));
        Box("tir5Podves", pendulum, new Vector3(0, -0.9f, 0), new Vector3(0.05f, 1.8f, 0.05f));
        Box("tir5Stoika", r5, new Vector3(0, 0.25f, 0), new Vector3(0.1f, 0.5f, 0.05f));
    }
}
