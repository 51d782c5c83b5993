/*
 * Scales a texture and a label from an 800 by 480 layout to the screen and shows
 * dataCentr.kolStrel each frame while visible. Visibility follows the static sost_Object_New, and
 * each change is applied to both components and copied to indStrelaKontur.
 */
using UnityEngine;

public class indStrela : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(-71 * koefW, -12 * koefH, 143 * koefW, 24 * koefH);
        GetComponent<GUIText>().fontSize = (int)(40 * koefW);
        float offsetY = -40 * koefH;
        Vector2 pixelOffset = GetComponent<GUIText>().pixelOffset;
        pixelOffset.y = offsetY;
        GetComponent<GUIText>().pixelOffset = pixelOffset;
    }

    public void Update()
    {
        // The private copy lets the components be toggled once per change rather than every frame,
        // and the text is refreshed only while that copy is true.
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
            GetComponent<GUITexture>().enabled = sost_Object_New;
            indStrelaKontur.sost_Object_New = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            GetComponent<GUIText>().text = dataCentr.kolStrel.ToString();
        }
    }

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
