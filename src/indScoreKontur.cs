/*
 * Draws a second copy of dataCentr.tekScore at the same font size as indScore's label, offset to
 * (2, -42) scaled pixels instead of indScore's (0, -40). indScore.Update sets its static flag
 * whenever that label's visibility changes, so the two labels appear and disappear together.
 */
using UnityEngine;

public class indScoreKontur : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUIText>().fontSize = (int)(40 * koefW);
        float offsetX = 2 * koefH;
        Vector2 pixelOffset = GetComponent<GUIText>().pixelOffset;
        pixelOffset.x = offsetX;
        GetComponent<GUIText>().pixelOffset = pixelOffset;
        float offsetY = -42 * koefH;
        Vector2 currentOffset = GetComponent<GUIText>().pixelOffset;
        currentOffset.y = offsetY;
        GetComponent<GUIText>().pixelOffset = currentOffset;
    }

    public void Update()
    {
        // Both flags start false, so the label keeps its scene-set enabled state and text until
        // the flag first becomes true.
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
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
