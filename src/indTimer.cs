/*
 * Scales a texture and a label from an 800 by 480 layout and, while visible, shows
 * mishenTir2.mishenTimer rounded up to a whole number. The static sost_Object_New drives
 * visibility, and each change is copied to indTimerKontur.
 */
using UnityEngine;

public class indTimer : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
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
            indTimerKontur.sost_Object_New = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            // Mathf.Ceil shows 2.3 as 3, 2.0 as 2 and 0.1 as 1, so any fraction counts as a whole
            // unit.
            GetComponent<GUIText>().text = Mathf.Ceil(mishenTir2.mishenTimer).ToString();
        }
    }

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
