/*
 * Runs the "no" button of the quit prompt: a click, or holding Escape while it is visible, writes
 * 2 to dvijPlayer.komDvijenie. It also hides the prompt text, knQuitYes and itself through their
 * static flags; only the click plays a sound.
 */
using UnityEngine;

public class knQuitNo : MonoBehaviour
{
    public AudioClip clickSound;	
    public static bool sost_Knopki_New = false;
    bool sost_Knopki_Tek;
    float screenW;
    float koefW;
    public virtual void Start()
    {
        screenW = Screen.width;
        koefW = screenW / 800;
        GetComponent<GUITexture>().pixelInset = new Rect(-29 * koefW, -28 * koefW, 59 * koefW, 57 * koefW);		
    }	
    public virtual void Update()
    {
        if (sost_Knopki_New != sost_Knopki_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;
        }
        // The Escape branch runs once: clearing sost_Knopki_New makes the next Update set
        // sost_Knopki_Tek to false, which blocks this branch even while the key stays held.
        if ((sost_Knopki_Tek == true) && Input.GetKey(KeyCode.Escape))
        {		
            dvijPlayer.komDvijenie = 2;
            textQuitGame.sost_Knopki_New = false;
            knQuitYes.sost_Knopki_New = false;
            sost_Knopki_New = false;			
        }		
    }
    public virtual void OnMouseDown()
    {
        if (sost_Knopki_Tek == true)
        {		
            dvijPlayer.komDvijenie = 2;
            textQuitGame.sost_Knopki_New = false;
            knQuitYes.sost_Knopki_New = false;
            sost_Knopki_New = false;
            GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);			
        }
    }
}
