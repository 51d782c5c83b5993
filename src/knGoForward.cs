/*
 * Runs a button that, while visible, writes 1 to dvijPlayer.komDvijenie on press; its visibility
 * follows the static sost_Knopki_New.
 */
using UnityEngine;

public class knGoForward : MonoBehaviour
{
    public static bool sost_Knopki_New = true;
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
        // sost_Knopki_New starts true while sost_Knopki_Tek defaults to false, so the first Update
        // enables the texture.
        if (sost_Knopki_New != sost_Knopki_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;
        }
    }
    public virtual void OnMouseDown()
    {	
		int vpered = 1;
	
        if (sost_Knopki_Tek == true)
        {
            dvijPlayer.komDvijenie = vpered;
        }
    }
}
