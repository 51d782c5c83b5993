/*
 * Shows a second dataCentr.kolStrel label at the font size used by indStrela, shifted to (2, -42)
 * scaled pixels instead of indStrela's (0, -40). indStrela.Update sets its static flag on each
 * visibility change, so the two labels appear and vanish together.
 */
using UnityEngine;

public class indStrelaKontur : MonoBehaviour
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
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            // Refreshed on every visible frame, so a change to dataCentr.kolStrel appears on the
            // next Update.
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
