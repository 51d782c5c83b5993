/*
 * Drives the distance-100 button. Update copies the static sost_Knopki_New flag into the
 * GUITexture's visibility and forwards it to star100, textHscore100 and distClose100. A release
 * over the visible button selects distance 100, with koefUpr set to 60, only if the current tir's
 * Record90 passes its position's threshold.
 */
using UnityEngine;

//---------------------------------------------------
public class distance100 : MonoBehaviour 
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
		
		// At 1600x960 both factors are 2, so the inset is (-138, -150, 276, 300).
		koefW = screenW / 800;
		koefH = screenH / 480;
		
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-69 * koefW, -75 * koefH, 138 * koefW, 150 * koefH);
	}		
	
	//---------------------------------------------------									   
	void Update () 
	{						
		// Reacts only to changes of the flag. sost_Knopki_Tek is then used by OnMouseUp to ignore
		// clicks while the button is hidden.
		if (sost_Knopki_New != sost_Knopki_Tek)	
		{	
			gameObject.GetComponent<GUITexture>().enabled = sost_Knopki_New;
			
			sost_Knopki_Tek = sost_Knopki_New;

			star100.sost_Star_New 			 = sost_Knopki_New;
			textHscore100.sost_Text_New = sost_Knopki_New;
			distClose100.sost_Close_New = sost_Knopki_New;
		}
	}
	
	//---------------------------------------------------									   
	void OnMouseUp () 
	{
		if (sost_Knopki_Tek == true)
		{							
			// Position 3 needs a Record90 above 89, positions 4 and 5 above 79, and positions 6
			// and 7 above 69. A record of 80 therefore unlocks positions 4 to 7 but not position
			// 3.
			if (dvijPlayer.playerPosition == 3    &&    dataCentr.tir1_Record90  > 89)    
			{
				uprTir1.distance_Select = 100;    
				dataCentr.koefUpr = 60;
			}
			
			if (dvijPlayer.playerPosition == 4    &&    dataCentr.tir2_Record90  > 79)    
			{
				uprTir2.distance_Select = 100;    
				dataCentr.koefUpr = 60;
			}
			
			if (dvijPlayer.playerPosition == 5    &&    dataCentr.tir3_Record90  > 79)    
			{
				uprTir3.distance_Select = 100;    
				dataCentr.koefUpr = 60;
			}
			
			if (dvijPlayer.playerPosition == 6    &&    dataCentr.tir4_Record90  > 69)    
			{
				uprTir4.distance_Select = 100;    
				dataCentr.koefUpr = 60;
			}
			
			if (dvijPlayer.playerPosition == 7    &&    dataCentr.tir5_Record90  > 69)    
			{
				uprTir5.distance_Select = 100;    
				dataCentr.koefUpr = 60;
			}
			
			// The sound plays on every release while visible, even when no branch matched and
			// nothing was selected.
			GetComponent<AudioSource>().PlayOneShot(clickSound);
		}
	}
}
