/*
 * A GUITexture button that picks the 60 distance for the range the player stands at. Other code
 * shows or hides it by writing the static sost_Knopki_New. Update copies that value into
 * sost_Knopki_Tek only when it changes, and passes it on to star60, textHscore60 and distClose60,
 * so the four elements switch together. A click sets distance_Select to 60 and dataCentr.koefUpr
 * to 220 for that range, but only if its record at 50 is high enough.
 */
using UnityEngine;

public class distance60 : MonoBehaviour
{
    public AudioClip clickSound;

    public static bool sost_Knopki_New;
    private bool sost_Knopki_Tek;

    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;

    public void Start () 
    {
        //определяем разрешение экрана пользователя
        screenW = Screen.width;
        screenH = Screen.height;

        // Scale factors against an 800x480 layout. For example, 1600x960 gives 2 and 2, so the
        // inset is 276x300 and starts at minus half of each size, which centres it on the object.
        koefW = screenW/800;
        koefH = screenH/480;
        GetComponent<GUITexture>().pixelInset = new Rect(-69 * koefW, -75 * koefH, 138 * koefW, 150 * koefH);
	}

    public void Update () 
    {
        if (sost_Knopki_New != sost_Knopki_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;

            star60.sost_Star_New = sost_Knopki_New;
            textHscore60.sost_Text_New = sost_Knopki_New;
            
            distClose60.sost_Close_New = sost_Knopki_New;
        }
    }
    public void OnMouseUp () 
    {
        //если по кнопке попали, то
        // A hidden button must not react, so clicks count only while it is shown.
        if (sost_Knopki_Tek == true)
        {
            // Only the test for the player's current position can match. The record at 50 must be
            // above 89 at position 3, above 79 at 4 and 5, and above 69 at 6 and 7.
            if (dvijPlayer.playerPosition == 3 && dataCentr.tir1_Record50 > 89)
            {
                uprTir1.distance_Select = 60;
                dataCentr.koefUpr = 220;
            }
            if (dvijPlayer.playerPosition == 4 && dataCentr.tir2_Record50 > 79)
            {
                uprTir2.distance_Select = 60;
                dataCentr.koefUpr = 220;
            }
            if (dvijPlayer.playerPosition == 5 && dataCentr.tir3_Record50 > 79)
            {
                uprTir3.distance_Select = 60;
                dataCentr.koefUpr = 220;
            }
            if (dvijPlayer.playerPosition == 6 && dataCentr.tir4_Record50 > 69)
            {
                uprTir4.distance_Select = 60;
                dataCentr.koefUpr = 220;
            }
            if (dvijPlayer.playerPosition == 7 && dataCentr.tir5_Record50 > 69)
            {
                uprTir5.distance_Select = 60;
                dataCentr.koefUpr = 220;
            }
            
            // The sound plays on every click taken while the button is shown, even when no range
            // test matched.
            GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f);
        }
    }
}
