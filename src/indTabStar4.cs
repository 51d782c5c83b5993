/*
 * Drops a texture from 340 scaled units above its rest position at x 44 each time the static
 * sost_Object_New shows it, moving it down over a few frames and playing monetaSound once when it
 * settles.
 */
using UnityEngine;

public class indTabStar4 : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(44 * koefW, -81 * koefH, 84 * koefW, 83 * koefH);
    }

    public void Update()
    {
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            // Sdvig is also reset on hiding. The animation only runs while the texture is visible,
            // so the value that counts is the one set when it is shown again.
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
                if (vklSound == true)
                {
                    GetComponent<AudioSource>().PlayOneShot(monetaSound, 1f);
                    vklSound = false;
                }
            }
            GetComponent<GUITexture>().pixelInset = new Rect(44 * koefW, -81 * koefH + Sdvig * koefH, 84 * koefW, 83 * koefH);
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
