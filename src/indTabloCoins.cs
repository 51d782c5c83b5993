/*
 * Displays a counter that climbs each frame toward dataCentr.dop_Coints and stops on it,
 * restarting from 0 every time the static sost_Object_New changes. The label uses a font of 50
 * scaled units at offset (40, 58) scaled pixels.
 */
using UnityEngine;

public class indTabloCoins : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUIText>().fontSize = (int)(50 * koefW);
        float offsetX = 40 * koefW;
        Vector2 pixelOffset = GetComponent<GUIText>().pixelOffset;
        pixelOffset.x = offsetX;
        GetComponent<GUIText>().pixelOffset = pixelOffset;
        float offsetY = 58 * koefH;
        Vector2 currentOffset = GetComponent<GUIText>().pixelOffset;
        currentOffset.y = offsetY;
        GetComponent<GUIText>().pixelOffset = currentOffset;
    }

    public void Update()
    {
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
            // The counter is reset to 0 on both showing and hiding, so each showing replays the
            // count from zero.
            my_Vizual_Coints = 0;
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            // The step per frame grows with the target: 2 up to 100, 4 for 101 to 200, then 6, 7,
            // and 2 more per hundred up to 18, and 20 above 900. Steps are counted per frame, not
            // scaled by deltaTime, so the count-up takes longer at low frame rates. A target of
            // 150 counts 0, 4, ..., 148, 152, and the last value is clamped to 150 after 38
            // frames.
            if (my_Vizual_Coints < dataCentr.dop_Coints)
            {
                if (dataCentr.dop_Coints < 101)
                {
                    my_Vizual_Coints += 2;
                }
                if (dataCentr.dop_Coints > 100 && dataCentr.dop_Coints < 201)
                {
                    my_Vizual_Coints += 4;
                }
                if (dataCentr.dop_Coints > 200 && dataCentr.dop_Coints < 301)
                {
                    my_Vizual_Coints += 6;
                }
                if (dataCentr.dop_Coints > 300 && dataCentr.dop_Coints < 401)
                {
                    my_Vizual_Coints += 7;
                }
                if (dataCentr.dop_Coints > 400 && dataCentr.dop_Coints < 501)
                {
                    my_Vizual_Coints += 10;
                }
                if (dataCentr.dop_Coints > 500 && dataCentr.dop_Coints < 601)
                {
                    my_Vizual_Coints += 12;
                }
                if (dataCentr.dop_Coints > 600 && dataCentr.dop_Coints < 701)
                {
                    my_Vizual_Coints += 14;
                }
                if (dataCentr.dop_Coints > 700 && dataCentr.dop_Coints < 801)
                {
                    my_Vizual_Coints += 16;
                }
                if (dataCentr.dop_Coints > 800 && dataCentr.dop_Coints < 901)
                {
                    my_Vizual_Coints += 18;
                }
                if (dataCentr.dop_Coints > 900)
                {
                    my_Vizual_Coints += 20;
                }
            }
            // This also covers a target that drops below the counter or is negative: the counter
            // snaps straight down to it.
            if (my_Vizual_Coints > dataCentr.dop_Coints)
            {
                my_Vizual_Coints = dataCentr.dop_Coints;
            }
            GetComponent<GUIText>().text = my_Vizual_Coints.ToString();
        }
    }

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private int my_Vizual_Coints;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
