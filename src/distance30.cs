/*
 * Drives the distance-30 button. Update copies the static sost_Knopki_New flag into the
 * GUITexture's visibility and forwards it to star30, textHscore30 and distClose30. A release over
 * the visible button selects distance 30, with koefUpr set to 340, only if the current tir's
 * Record20 passes its position's threshold.
 */
using UnityEngine;

//---------------------------------------------------
public class distance30 : MonoBehaviour 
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

			star30.sost_Star_New 			 = sost_Knopki_New;
			textHscore30.sost_Text_New = sost_Knopki_New;
			distClose30.sost_Close_New = sost_Knopki_New;
		}
	}
	
	//---------------------------------------------------									   
	void OnMouseUp () 
	{
		if (sost_Knopki_Tek == true)
		{							
			// Position 3 needs a Record20 above 89, positions 4 and 5 above 79, and positions 6
			// and 7 above 69. distClose30 shows its overlay for records under these same limits.
			if (dvijPlayer.playerPosition == 3    &&    dataCentr.tir1_Record20  > 89)    
			{
				uprTir1.distance_Select = 30;    
				dataCentr.koefUpr = 340;
			}
			
			if (dvijPlayer.playerPosition == 4    &&    dataCentr.tir2_Record20  > 79)    
			{
				uprTir2.distance_Select = 30;    
				dataCentr.koefUpr = 340;
			}
			
			if (dvijPlayer.playerPosition == 5    &&    dataCentr.tir3_Record20  > 79)    
			{
				uprTir3.distance_Select = 30;    
				dataCentr.koefUpr = 340;
			}
			
			if (dvijPlayer.playerPosition == 6    &&    dataCentr.tir4_Record20  > 69)    
			{
				uprTir4.distance_Select = 30;    
				dataCentr.koefUpr = 340;
			}
			
			if (dvijPlayer.playerPosition == 7    &&    dataCentr.tir5_Record20  > 69)    
			{
				uprTir5.distance_Select = 30;    
				dataCentr.koefUpr = 340;
			}
			
			// The sound plays on every release while visible, even when no branch matched and
			// nothing was selected.
			GetComponent<AudioSource>().PlayOneShot(clickSound);
		}
	}
}
