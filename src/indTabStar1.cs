/*
 * Each time the static sost_Object_New turns it on, this texture drops from 340 scaled units above
 * its rest position and plays monetaSound once when it lands. It rests at x -214, and indTabStar1
 * to indTabStar5 use 84-wide insets at -214, -128, -42, 44 and 130.
 */
using UnityEngine;

public class indTabStar1 : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(-214 * koefW, -81 * koefH, 84 * koefW, 83 * koefH);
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
                // The texture moves about 1000 scaled units per second. At 60 fps each frame
                // subtracts about 16.7, truncated to int, so it lands after roughly 0.34 s.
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
            GetComponent<GUITexture>().pixelInset = new Rect(-214 * koefW, -81 * koefH + Sdvig * koefH, 84 * koefW, 83 * koefH);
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
