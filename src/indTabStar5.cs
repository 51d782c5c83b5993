/*
 * Shows a texture at x 130 scaled pixels that, after each change of the static sost_Object_New to
 * true, falls 340 scaled units into place and then plays monetaSound once through the AudioSource
 * on the same object.
 */
using UnityEngine;

public class indTabStar5 : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(130 * koefW, -81 * koefH, 84 * koefW, 83 * koefH);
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
                // This clamps any overshoot from the int truncation. For example, 10 - 16.7 gives
                // -6, which becomes 0, so the texture rests exactly at -81.
                Sdvig = 0;
                if (vklSound == true)
                {
                    GetComponent<AudioSource>().PlayOneShot(monetaSound, 1f);
                    vklSound = false;
                }
            }
            GetComponent<GUITexture>().pixelInset = new Rect(130 * koefW, -81 * koefH + Sdvig * koefH, 84 * koefW, 83 * koefH);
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
