/*
 * Shows a scaled overlay on this object's GUITexture when the static flag sost_Close_New, set by
 * distance30, turns on and the current tir's Record20 is under its threshold, and hides it when
 * the flag turns off.
 */
using UnityEngine;

public class distClose30 : MonoBehaviour 
{
	public static bool sost_Close_New;
	private bool sost_Close_Tek;
	
	float screenW;
	float screenH;
	float koefW;
	float koefH;
	
	//---------------------------------------------------									   
	void Start()
	{
		screenW	= Screen.width;
		screenH	= Screen.height;
		
		// Scales from an 800x480 layout. At 1600x960 both factors are 2, so the inset is (-128,
		// -128, 256, 256), centred on the object.
		koefW = screenW / 800;
		koefH = screenH / 480;
		
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-64 * koefW, -64 * koefH, 128 * koefW, 128 * koefH);
	}
	
	//---------------------------------------------------									   
	void Update()
	{   
		// The block runs only on a flag change, so a record or position change while the flag
		// stays true is not rechecked.
		if (sost_Close_New != sost_Close_Tek)
		{
			if (!sost_Close_New) gameObject.GetComponent<GUITexture> ().enabled = false;
			
			if (sost_Close_New == true)
			{
				// Thresholds are 90 at position 3, 80 at 4 and 5, and 70 at 6 and 7. With no
				// match, enabled keeps its previous value.
				if (dvijPlayer.playerPosition == 3    &&    dataCentr.tir1_Record20  < 90)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 4    &&    dataCentr.tir2_Record20  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 5    &&    dataCentr.tir3_Record20  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 6    &&    dataCentr.tir4_Record20  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 7    &&    dataCentr.tir5_Record20  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
			}
			
			sost_Close_Tek = sost_Close_New;
		}
	}
}
