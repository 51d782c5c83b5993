/*
 * Runs the "yes" button of the quit prompt: a click hides the prompt text, itself and knQuitNo,
 * plays a sound, and starts a coroutine. The coroutine sets uprVorot.UprVorot to 1 and then quits
 * the application one second later.
 */
using System.Collections;
using UnityEngine;

public class knQuitYes : MonoBehaviour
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
        GetComponent<GUITexture>().pixelInset = new Rect(-41 * koefW, -28 * koefW, 83 * koefW, 57 * koefW);		
    }	
    public virtual void Update()
    {
        if (sost_Knopki_New != sost_Knopki_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Knopki_New;
            sost_Knopki_Tek = sost_Knopki_New;
        }
    }
    public virtual void OnMouseDown()
    {
        if (sost_Knopki_Tek == true)
        {		
            textQuitGame.sost_Knopki_New = false;
            sost_Knopki_New = false;
            knQuitNo.sost_Knopki_New = false;
            GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
            // Hiding only disables the GUITexture, not this component, so the coroutine keeps
            // running.
            StartCoroutine(QuitGame());			
        }
    }
    public virtual IEnumerator QuitGame()
    {
        uprVorot.UprVorot = 1;
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the quit never comes.
        yield return new WaitForSeconds(1);		
        Application.Quit();
    }
}
