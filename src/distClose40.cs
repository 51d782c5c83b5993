/*
 * Shows a scaled overlay on this object's GUITexture when the static flag sost_Close_New, set by
 * distance40, turns on and the current tir's Record30 is under its threshold, and hides it when
 * the flag turns off.
 */
using UnityEngine;

public class distClose40 : MonoBehaviour 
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
		
		// Scales from an 800x480 layout. At 400x240 both factors are 0.5, so the inset is (-32,
		// -32, 64, 64), still centred.
		koefW = screenW / 800;
		koefH = screenH / 480;
		
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-64 * koefW, -64 * koefH, 128 * koefW, 128 * koefH);
	}
	
	//---------------------------------------------------									   
	void Update()
	{   
		// Reacts only to flag changes. sost_Close_Tek starts false, so a flag that stays false
		// never touches the texture.
		if (sost_Close_New != sost_Close_Tek)
		{
			if (!sost_Close_New) gameObject.GetComponent<GUITexture> ().enabled = false;
			
			if (sost_Close_New == true)
			{
				// The records tested are the ones distance40 checks before it accepts a click.
				// With no match, enabled keeps its previous value.
				if (dvijPlayer.playerPosition == 3    &&    dataCentr.tir1_Record30  < 90)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 4    &&    dataCentr.tir2_Record30  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 5    &&    dataCentr.tir3_Record30  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 6    &&    dataCentr.tir4_Record30  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 7    &&    dataCentr.tir5_Record30  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
			}
			
			sost_Close_Tek = sost_Close_New;
		}
	}
}
