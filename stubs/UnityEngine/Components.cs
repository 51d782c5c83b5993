// Stand-in for the engine's screen, sound, camera and physics components (UnityEngine). They keep
// what the scripts set, for the host to show; sounds are printed. Not the real engine.
using System;

namespace UnityEngine
{
    public class GUIElement : Behaviour { }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Rect pixelInset;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    public class GUIText : GUIElement
    {
        public string text = "";
        public Vector2 pixelOffset;
        public int fontSize;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
    }

    public class AudioSource : Behaviour
    {
        public void Play() { Console.WriteLine("sound: " + name); }
        public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound: " + clip); }
        public void PlayOneShot(AudioClip clip, float volumeScale) { PlayOneShot(clip); }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Console.WriteLine("sound: " + clip); }
    }

    public class Collider : Component { }

    // Centre and size in its object's local space, turning and scaling with it.
    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        // The nearest box of a live object that the ray enters within maxDistance.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 dir = direction.normalized;
            float best = maxDistance;
            foreach (var go in Engine.Objects)
            {
                var box = go.GetComponent<BoxCollider>();
                if (box == null || !go.activeInHierarchy) continue;
                // A line's parameter is kept by the affine map into the box's own space.
                Vector3 o = go.transform.InverseTransformPoint(origin);
                Vector3 d = go.transform.InverseTransformPoint(origin + dir) - o;
                if (Enter(o - box.center, d, box.size / 2f, out float t) && t <= best)
                {
                    best = t;
                    hitInfo.collider = box;
                    hitInfo.distance = t;
                }
            }
            return hitInfo.collider != null;
        }

        static bool Enter(Vector3 o, Vector3 d, Vector3 half, out float enter)
        {
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { half.x, half.y, half.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < -hs[i] || os[i] > hs[i]) { enter = 0; return false; }
                    continue;
                }
                float t1 = (-hs[i] - os[i]) / ds[i], t2 = (hs[i] - os[i]) / ds[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            enter = near;
            return near <= far && near >= 0;
        }
    }
}
