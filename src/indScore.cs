/*
 * Scales a texture and a score label from an 800 by 480 layout to the actual screen, then shows
 * dataCentr.tekScore each frame while visible. Visibility follows the static sost_Object_New, and
 * Update passes each change on to indScoreKontur so that both toggle together.
 */
using UnityEngine;

public class indScore : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        // On a 1600 by 960 screen koefW and koefH are both 2, so the inset becomes x -138, y -30,
        // 276 by 60 pixels.
        GetComponent<GUITexture>().pixelInset = new Rect(-69 * koefW, -15 * koefH, 138 * koefW, 30 * koefH);
        GetComponent<GUIText>().fontSize = (int)(40 * koefW);
        float offsetY = -40 * koefH;
        Vector2 pixelOffset = GetComponent<GUIText>().pixelOffset;
        pixelOffset.y = offsetY;
        GetComponent<GUIText>().pixelOffset = pixelOffset;
    }

    public void Update()
    {
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
            GetComponent<GUITexture>().enabled = sost_Object_New;
            indScoreKontur.sost_Object_New = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            GetComponent<GUIText>().text = dataCentr.tekScore.ToString();
        }
    }

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
