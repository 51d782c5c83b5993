/*
 * Shows one number on screen that depends on the selected limb set. Start scales and places a
 * GUIText against an 800x480 reference layout. Update shows or hides it from the static
 * sost_Text_New flag and sets its text from dataCentr.stoitPlechi.
 */
using UnityEngine;

public class ball100m : MonoBehaviour {
    /// <summary>
    /// Set by other scripts. sost_Text_Tek holds the last applied value, so enabled is written only
    /// when the flag changes.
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
        // Font size and offsets scale with the screen. On a 1600x960 screen koefW = koefH = 2, so
        // the font is 36, the y offset is 100 and the x offset is 656.
        GetComponent<GUIText>().fontSize = (int)(18 * this.koefW);
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = 50 * this.koefH;
        GetComponent<GUIText>().pixelOffset = offset;
        // The offset is read again so the x change keeps the y value just written.
        offset = GetComponent<GUIText>().pixelOffset;
        offset.x = 328 * this.koefW;
        GetComponent<GUIText>().pixelOffset = offset;
    }
    public virtual void Update()
    {
        if (ball100m.sost_Text_New != this.sost_Text_Tek)
        {
            GetComponent<GUIText>().enabled = ball100m.sost_Text_New;
            this.sost_Text_Tek = ball100m.sost_Text_New;
        }
        // Text is updated only while the label is visible, and each case writes only when the text
        // differs. A stoitPlechi value outside 1 to 6 keeps the last text.
        if (this.sost_Text_Tek == true)
        {
            if (dataCentr.stoitPlechi == 1)
            {
                if (GetComponent<GUIText>().text != "-621")
                {
                    GetComponent<GUIText>().text = "-621";
                }
            }
            if (dataCentr.stoitPlechi == 2)
            {
                if (GetComponent<GUIText>().text != "-458")
                {
                    GetComponent<GUIText>().text = "-458";
                }
            }
            if (dataCentr.stoitPlechi == 3)
            {
                if (GetComponent<GUIText>().text != "-345")
                {
                    GetComponent<GUIText>().text = "-345";
                }
            }
            if (dataCentr.stoitPlechi == 4)
            {
                if (GetComponent<GUIText>().text != "-275")
                {
                    GetComponent<GUIText>().text = "-275";
                }
            }
            if (dataCentr.stoitPlechi == 5)
            {
                if (GetComponent<GUIText>().text != "-222")
                {
                    GetComponent<GUIText>().text = "-222";
                }
            }
            if (dataCentr.stoitPlechi == 6)
            {
                if (GetComponent<GUIText>().text != "-181")
                {
                    GetComponent<GUIText>().text = "-181";
                }
            }
        }
    }
}
