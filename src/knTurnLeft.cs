/*
 * Runs a hold-to-turn button: while it is held and visible it writes 3 to dvijPlayer.komDvijenie
 * every frame, and releasing it writes 0.
 */
using UnityEngine;

public class knTurnLeft : MonoBehaviour
{
    public static bool sost_Knopki_New = false;
    bool sost_Knopki_Tek;
    float screenW;
    float koefW;
    public virtual void Start()
    {
        screenW = Screen.width;
        koefW = screenW / 800;
        GetComponent<GUITexture>().pixelInset = new Rect(-64 * koefW, -64 * koefW, 128 * koefW, 128 * koefW);			
    }	
    public virtual void Update()
    {
        if (sost_Knopki_New != sost_Knopki_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;
        }
    }
    /// <summary>
    /// Unity calls OnMouseDrag every frame while the button stays pressed after a press on this
    /// collider, even if the pointer does not move.
    /// </summary>
    public virtual void OnMouseDrag()
    {
        if (sost_Knopki_Tek == true)
        {
            dvijPlayer.komDvijenie = 3;
        }
    }
    public virtual void OnMouseUp()
    {
        // The release writes 0 without checking visibility, which also clears any other command
        // such as knGoForward's 1.
        dvijPlayer.komDvijenie = 0;
    }
}
