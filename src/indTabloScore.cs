/*
 * Shows dataCentr.tekScore in a font of 50 scaled units at offset (40, 116) scaled pixels while
 * the static sost_Object_New is true, enabling or disabling the label only when that flag changes.
 */
using UnityEngine;

public class indTabloScore : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        // On an 800 by 480 screen both factors are 1. On 1200 by 720 they are 1.5, which gives a
        // font of 75.
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUIText>().fontSize = (int)(50 * koefW);
        float offsetX = 40 * koefW;
        Vector2 pixelOffset = GetComponent<GUIText>().pixelOffset;
        pixelOffset.x = offsetX;
        GetComponent<GUIText>().pixelOffset = pixelOffset;
        float offsetY = 116 * koefH;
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
            // Unlike indTabloCoins, the score appears at once, with no count-up.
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
