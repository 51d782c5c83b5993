/*
 * Drops a texture into a rest position at x -128 scaled pixels whenever the static sost_Object_New
 * turns it on, then plays monetaSound once on arrival. Each visibility change resets the drop to
 * 340, so every showing replays the fall and the sound.
 */
using UnityEngine;

public class indTabStar2 : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(-128 * koefW, -81 * koefH, 84 * koefW, 83 * koefH);
    }

    public void Update()
    {
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            Sdvig = 340;
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            if (Sdvig != 0)
            {
                Sdvig = (int)(Sdvig - 1000 * Time.deltaTime);
                vklSound = true;
            }
            if (Sdvig <= 0)
            {
                Sdvig = 0;
                // vklSound is set on every frame the texture is still moving. As a result the
                // sound plays only on the frame Sdvig first reaches 0, and not again until the
                // next showing. Hiding the texture before it lands skips the sound.
                if (vklSound == true)
                {
                    GetComponent<AudioSource>().PlayOneShot(monetaSound, 1f);
                    vklSound = false;
                }
            }
            GetComponent<GUITexture>().pixelInset = new Rect(-128 * koefW, -81 * koefH + Sdvig * koefH, 84 * koefW, 83 * koefH);
        }
    }

    public AudioClip monetaSound;

    private bool vklSound;

    private int Sdvig;

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
