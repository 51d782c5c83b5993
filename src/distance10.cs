/*
 * Drives the distance-10 button. Update copies the static sost_Knopki_New flag into the
 * GUITexture's visibility and forwards it to star10 and textHscore10. A release over the visible
 * button sets distance_Select to 10 on the uprTir class for the current position (3 to 7) and
 * koefUpr to 420, with no record check, then plays clickSound.
 */
using UnityEngine;

//---------------------------------------------------
public class distance10 : MonoBehaviour 
{
	public AudioClip clickSound;
	
	public static bool sost_Knopki_New;
	private	bool sost_Knopki_Tek;
	
	
	float screenW;
	float screenH;
	float koefW;
	float koefH;
	
	//---------------------------------------------------									   
	void Start()
	{
		screenW	= Screen.width;
		screenH	= Screen.height;
		
		koefW = screenW / 800;
		// At 800x480 the inset is (-69, -75, 138, 150), which centres the image on the object.
		koefH = screenH / 480;
		
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-69 * koefW, -75 * koefH, 138 * koefW, 150 * koefH);
	}		
	
	//---------------------------------------------------									   
	void Update () 
	{						
		if (sost_Knopki_New != sost_Knopki_Tek)	
		{	
			gameObject.GetComponent<GUITexture>().enabled = sost_Knopki_New;
			
			sost_Knopki_Tek = sost_Knopki_New;

			// Unlike the other distance buttons, this one forwards the flag to two statics and
			// sets no distClose flag.
			star10.sost_Star_New 			 = sost_Knopki_New;
			textHscore10.sost_Text_New = sost_Knopki_New;
		}
	}
	
	//---------------------------------------------------									   
	void OnMouseUp () 
	{
		// Releases are ignored while the button is hidden. clickSound still plays when the
		// position is outside 3 to 7.
		if (sost_Knopki_Tek == true)
		{							
			if (dvijPlayer.playerPosition == 3)    {uprTir1.distance_Select = 10;    dataCentr.koefUpr = 420;}
			if (dvijPlayer.playerPosition == 4)    {uprTir2.distance_Select = 10;    dataCentr.koefUpr = 420;}
			if (dvijPlayer.playerPosition == 5)    {uprTir3.distance_Select = 10;    dataCentr.koefUpr = 420;}
			if (dvijPlayer.playerPosition == 6)    {uprTir4.distance_Select = 10;    dataCentr.koefUpr = 420;}
			if (dvijPlayer.playerPosition == 7)    {uprTir5.distance_Select = 10;    dataCentr.koefUpr = 420;}
			
			GetComponent<AudioSource>().PlayOneShot(clickSound);
		}
	}
}
