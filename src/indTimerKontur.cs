/*
 * Shows a second label with mishenTir2.mishenTimer rounded up, at the font size of indTimer but at
 * (2, -42) scaled pixels instead of (0, -40). indTimer.Update sets its static flag on each
 * visibility change, so both labels toggle together.
 */
using UnityEngine;

public class indTimerKontur : MonoBehaviour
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
            // Uses the same Mathf.Ceil rounding as indTimer, so a timer of 4.01 reads 5.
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
