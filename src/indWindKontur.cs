/*
 * Prints the magnitude of dataCentr.windSpeed in a second label at the font size of indWind,
 * offset to (2, -42) scaled pixels rather than indWind's (0, -40). indWind.Update sets its static
 * flag whenever that indicator is shown or hidden.
 */
using UnityEngine;

public class indWindKontur : MonoBehaviour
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
            // No texture is picked here; the sign of windSpeed is shown only by indWind's
            // GUITexture.
            GetComponent<GUIText>().text = Mathf.Abs(dataCentr.windSpeed).ToString();
        }
    }

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
