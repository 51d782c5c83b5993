/*
 * Shows a scaled overlay on this object's GUITexture when the static flag sost_Close_New turns on
 * and the current tir's Record50 is under its threshold, and hides it when the flag turns off.
 */
using UnityEngine;

public class distClose60 : MonoBehaviour 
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
		
		// Scales from an 800x480 layout. At 1600x960 the inset is (-128, -128, 256, 256), centred
		// on the object.
		koefW = screenW / 800;
		koefH = screenH / 480;
		
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-64 * koefW, -64 * koefH, 128 * koefW, 128 * koefH);
	}
	
	//---------------------------------------------------									   
	void Update()
	{   
		// Only a change of the flag is handled, and sost_Close_Tek records it whether or not the
		// overlay was shown.
		if (sost_Close_New != sost_Close_Tek)
		{
			if (!sost_Close_New) gameObject.GetComponent<GUITexture> ().enabled = false;
			
			if (sost_Close_New == true)
			{
				// A record of 85 shows the overlay at position 3 (85 < 90) but not at position 4
				// (85 ≥ 80). Other positions leave enabled unchanged.
				if (dvijPlayer.playerPosition == 3    &&    dataCentr.tir1_Record50  < 90)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 4    &&    dataCentr.tir2_Record50  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 5    &&    dataCentr.tir3_Record50  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 6    &&    dataCentr.tir4_Record50  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 7    &&    dataCentr.tir5_Record50  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
			}
			
			sost_Close_Tek = sost_Close_New;
		}
	}
}
