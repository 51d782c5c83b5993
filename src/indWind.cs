/*
 * Shows the magnitude of dataCentr.windSpeed as text over one of three textures chosen by its
 * sign, sized from an 800 by 480 layout. The static sost_Object_New drives visibility, and each
 * change is copied to indWindKontur.
 */
using UnityEngine;

public class indWind : MonoBehaviour
{
    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 800;
        koefH = screenH / 480;
        GetComponent<GUITexture>().pixelInset = new Rect(-84 * koefW, -15 * koefH, 168 * koefW, 30 * koefH);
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
            indWindKontur.sost_Object_New = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
        // The texture is chosen every frame, even while hidden, so the one matching the current
        // sign is already set when the indicator is next shown. A value of -3 picks windLeft, 2
        // picks windRight and 0 picks wind0.
        if (dataCentr.windSpeed < 0)
        {
            GetComponent<GUITexture>().texture = windLeft;
        }
        if (dataCentr.windSpeed > 0)
        {
            GetComponent<GUITexture>().texture = windRight;
        }
        if (dataCentr.windSpeed == 0)
        {
            GetComponent<GUITexture>().texture = wind0;
        }
        if (sost_Object_Tek == true)
        {
            // -3 is printed as 3, with its sign shown only by the texture.
            GetComponent<GUIText>().text = Mathf.Abs(dataCentr.windSpeed).ToString();
        }
    }

    public Texture2D windLeft;

    public Texture2D windRight;

    public Texture2D wind0;

    public static bool sost_Object_New;

    private bool sost_Object_Tek;

    private float screenW;

    private float screenH;

    private float koefW;

    private float koefH;
}
