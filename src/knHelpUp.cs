/*
 * Fades a button in when another script sets the static sost_Knopki_New to true, and fades it out
 * before disabling it when the flag turns false. Update compares that flag each frame with the
 * private sost_Knopki_Tek, which stays true until the fade-out ends. A tap writes command 2 to
 * uprHelp.komPovorot.
 */
using UnityEngine;

/// <summary>
/// Same fade behaviour as knHelpDown, but sends command 2 to uprHelp.
/// </summary>
public class knHelpUp : MonoBehaviour
{
    public static bool sost_Knopki_New = false;
    bool sost_Knopki_Tek;
    float alpha_Knopki = 0;
    float screenW;
    float koefW;	
    public virtual void Start()
    {
        screenW = Screen.width;
        koefW = screenW / 800;
        GetComponent<GUITexture>().pixelInset = new Rect(-64 * koefW, -32 * koefW, 128 * koefW, 64 * koefW);			
    }	
    public virtual void Update()
    {
        if ((sost_Knopki_New == true) && (sost_Knopki_Tek == false))
        {
            // This branch only runs after a finished fade-out, because Tek stays true while
            // fading. If the button is shown again mid fade-out, the next branch raises alpha from
            // its current value.
            alpha_Knopki = 0;			
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;
        }
        // Alpha rises 0.02 per frame up to about 0.2.
        if ((sost_Knopki_New == true) && (sost_Knopki_Tek == true) && (alpha_Knopki < 0.2f))
        {
            alpha_Knopki = alpha_Knopki + 0.02f;			
        }
        // Stays enabled while fading out, disabled only once alpha hits 0.
        if ((sost_Knopki_New == false) && (sost_Knopki_Tek == true))
        {
            alpha_Knopki = alpha_Knopki - 0.02f;
            if (alpha_Knopki <= 0)
            {
                alpha_Knopki = 0;				
                GetComponent<GUITexture>().enabled = sost_Knopki_New;				
                sost_Knopki_Tek = sost_Knopki_New;
            }			
        }
        // Alpha is written every frame, so only the alpha channel changes and the texture's other
        // colour channels are kept.
        Color color = GetComponent<GUITexture>().color;	
        color.a = alpha_Knopki;	
        GetComponent<GUITexture>().color = color;		
		
    }		
    public virtual void OnMouseDown()
    {	
		int povorVpravo = 2;

        // This checks Tek rather than New, so taps register during the fade-out as well.
        if (sost_Knopki_Tek == true)
        {
            uprHelp.komPovorot = povorVpravo;
        }
    }
}
