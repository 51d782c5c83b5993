/*
 * While sost_Object_New is true, this texture slides down from 340 scaled units above its rest
 * position into place, then plays monetaSound once. Its x of -42 lies between the positions of
 * indTabStar2 and indTabStar4, and any change of the flag restarts the drop.
 */
using UnityEngine;

public class indTabStar3 : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(-42 * koefW, -81 * koefH, 84 * koefW, 83 * koefH);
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
                if (vklSound == true)
                {
                    GetComponent<AudioSource>().PlayOneShot(monetaSound, 1f);
                    vklSound = false;
                }
            }
            // The inset's y is -81 plus the remaining drop, both scaled by koefH. With koefH 2 and
            // Sdvig 100 that gives -162 + 200 = 38.
            GetComponent<GUITexture>().pixelInset = new Rect(-42 * koefW, -81 * koefH + Sdvig * koefH, 84 * koefW, 83 * koefH);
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
