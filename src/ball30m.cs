/*
 * Shows one number on screen for the selected limb set. Start scales and places a GUIText against
 * an 800x480 reference layout. Update follows the static sost_Text_New flag for visibility and
 * maps dataCentr.stoitPlechi to the text.
 */
using UnityEngine;

public class ball30m : MonoBehaviour {
    /// <summary>
    /// Set by other scripts. It is compared with sost_Text_Tek, so enabled is written only on a
    /// change.
    /// </summary>
    public static bool sost_Text_New;
    private bool sost_Text_Tek;
    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;
    public virtual void Start()
    {
        this.screenW = Screen.width;
        this.screenH = Screen.height;
        this.koefW = this.screenW / 800;
        this.koefH = this.screenH / 480;
        // Font size and offsets scale with the screen. On a 1600x960 screen the font is 36, y is
        // 100 and x is -184.
        GetComponent<GUIText>().fontSize = (int)(18 * this.koefW);
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = 50 * this.koefH;
        GetComponent<GUIText>().pixelOffset = offset;
        // The offset is read again so the x change keeps the y value just written.
        offset = GetComponent<GUIText>().pixelOffset;
        offset.x = -92 * this.koefW;
        GetComponent<GUIText>().pixelOffset = offset;
    }
    public virtual void Update()
    {
        if (ball30m.sost_Text_New != this.sost_Text_Tek)
        {
            GetComponent<GUIText>().enabled = ball30m.sost_Text_New;
            this.sost_Text_Tek = ball30m.sost_Text_New;
        }
        // Text is kept up to date only while visible, and each case writes only on a difference.
        // Limb sets 1 to 6 give -19 down to -4, and any other value keeps the last text.
        if (this.sost_Text_Tek == true)
        {
            if (dataCentr.stoitPlechi == 1)
            {
                if (GetComponent<GUIText>().text != "-19")
                {
                    GetComponent<GUIText>().text = "-19";
                }
            }
            if (dataCentr.stoitPlechi == 2)
            {
                if (GetComponent<GUIText>().text != "-12")
                {
                    GetComponent<GUIText>().text = "-12";
                }
            }
            if (dataCentr.stoitPlechi == 3)
            {
                if (GetComponent<GUIText>().text != "-10")
                {
                    GetComponent<GUIText>().text = "-10";
                }
            }
            if (dataCentr.stoitPlechi == 4)
            {
                if (GetComponent<GUIText>().text != "-8")
                {
                    GetComponent<GUIText>().text = "-8";
                }
            }
            if (dataCentr.stoitPlechi == 5)
            {
                if (GetComponent<GUIText>().text != "-6")
                {
                    GetComponent<GUIText>().text = "-6";
                }
            }
            if (dataCentr.stoitPlechi == 6)
            {
                if (GetComponent<GUIText>().text != "-4")
                {
                    GetComponent<GUIText>().text = "-4";
                }
            }
        }
    }
}
