/*
 * The 80-distance button. Like the others, it follows the static sost_Knopki_New only on a change,
 * and mirrors its visibility to star80, textHscore80 and distClose80. A click on the shown button
 * works only at positions 3–7, and only when that range's record at 70 beats its threshold. It
 * then sets that range's distance_Select to 80 and dataCentr.koefUpr to 140.
 */
using UnityEngine;

public class distance80 : MonoBehaviour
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

        // On 400x240 both factors are 0.5, so the button shrinks to 69x75, still centred on the
        // object's screen point.
        koefW = screenW/800;
        koefH = screenH/480;
        GetComponent<GUITexture>().pixelInset = new Rect(-69 * koefW, -75 * koefH, 138 * koefW, 150 * koefH);
	}

    public void Update () 
    {
        // Comparing with the last applied state means the texture and its three companions are
        // only written on the frame the flag flips.
        if (sost_Knopki_New != sost_Knopki_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;

            star80.sost_Star_New = sost_Knopki_New;
            textHscore80.sost_Text_New = sost_Knopki_New;
            
            distClose80.sost_Close_New = sost_Knopki_New;
        }
    }
    public void OnMouseUp () 
    {
        //если по кнопке попали, то
        // Clicks count only while the button is shown.
        if (sost_Knopki_Tek == true)
        {
            // The threshold is above 89 at position 3, above 79 at 4 and 5, and above 69 at 6 and
            // 7, tested on the range's record at 70.
            if (dvijPlayer.playerPosition == 3 && dataCentr.tir1_Record70 > 89)
            {
                uprTir1.distance_Select = 80;
                dataCentr.koefUpr = 140;
            }
            if (dvijPlayer.playerPosition == 4 && dataCentr.tir2_Record70 > 79)
            {
                uprTir2.distance_Select = 80;
                dataCentr.koefUpr = 140;
            }
            if (dvijPlayer.playerPosition == 5 && dataCentr.tir3_Record70 > 79)
            {
                uprTir3.distance_Select = 80;
                dataCentr.koefUpr = 140;
            }
            if (dvijPlayer.playerPosition == 6 && dataCentr.tir4_Record70 > 69)
            {
                uprTir4.distance_Select = 80;
                dataCentr.koefUpr = 140;
            }
            if (dvijPlayer.playerPosition == 7 && dataCentr.tir5_Record70 > 69)
            {
                uprTir5.distance_Select = 80;
                dataCentr.koefUpr = 140;
            }
            
            // The click sound does not depend on whether any branch matched.
            GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f);
        }
    }
}
